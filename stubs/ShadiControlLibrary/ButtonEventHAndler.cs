// Stand-in for the ShadiControlLibrary control library, written from its callers in src.
using System;

namespace ShadiControlLibrary
{
    /// <summary>Raised by Shadi_Label.Button_Clicked.</summary>
    public delegate void ButtonEventHAndler(object sender, EventArgs e);
}
