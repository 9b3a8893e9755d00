namespace Melrero
{
    /// <summary>
    /// The client kinds that the client search and picker take: 0 customers, 1 suppliers
    /// (is_tajer), 2 both.
    /// </summary>
    public static class really_clients
    {
        public const int client = 0;
    }
}
