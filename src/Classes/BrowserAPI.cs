using System.Runtime.InteropServices;
using FacebotGUI.Controls;

namespace FacebotGUI.Classes
{
    /// <summary>
    /// The object that PlusBrowser hands to page scripts as window.external.
    /// </summary>
    [ComVisible(true)]
    public class BrowserAPI
    {
        public PlusBrowser browser;
    }
}
