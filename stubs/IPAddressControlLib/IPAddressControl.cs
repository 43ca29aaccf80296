// Stand-in for the IPAddressControlLib library (the IP address box control the designers use):
// a text box whose Text is the dotted address, with the members the designers set.
using System.Windows.Forms;

namespace IPAddressControlLib
{
    /// <summary>
    /// AllowInternalTab and AutoHeight are only stored here and change nothing.
    /// </summary>
    public class IPAddressControl : TextBox
    {
        public bool AllowInternalTab { get; set; }

        public bool AutoHeight { get; set; }
    }
}
