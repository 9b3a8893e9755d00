/*
 * Declares an empty internal class that has no members and no behaviour.
 */
using System.Windows.Forms;

namespace Melrero
{
    class ExpenseAccountConfiguration
    {
    }
}
