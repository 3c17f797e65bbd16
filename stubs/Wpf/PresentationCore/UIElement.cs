// Stand-in for WPF's PresentationCore under Mono, which has no WPF: only the type the program uses.
// It renders nothing; the program is built against the real net48 reference assemblies.
namespace System.Windows
{
    public class UIElement
    {
    }
}
