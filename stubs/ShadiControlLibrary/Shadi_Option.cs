// Stand-in for the ShadiControlLibrary control library, written from its callers in src.
// Shadi_Option: a RadioButton.
using System.ComponentModel;
using System.Windows.Forms;

namespace ShadiControlLibrary
{
    public class Shadi_Option : RadioButton
    {
        public Shadi_Option()
        {
        }

        public Shadi_Option(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }
    }
}
