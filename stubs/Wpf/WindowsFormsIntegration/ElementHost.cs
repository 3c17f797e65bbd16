// Stand-in for WPF's WindowsFormsIntegration under Mono, which has no WPF: an empty WinForms control
// that holds its WPF child and renders nothing.
using System.Windows;

namespace System.Windows.Forms.Integration
{
    public class ElementHost : Control
    {
        public UIElement Child { get; set; }
    }
}
