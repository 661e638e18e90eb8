// Stand-in for WPF's PresentationFramework, which Mono lacks, so that the tests load the program.
namespace System.Windows
{
    public class Application { }
    public class Window { }
    public enum MessageBoxButton { }
    public enum MessageBoxImage { }
    public enum MessageBoxResult { }
    /// <summary>
    /// Shows nothing and always returns 0 in this stub, unlike WPF, which displays a dialog and
    /// returns the clicked button.
    /// </summary>
    public class MessageBox { public static MessageBoxResult Show(string text, string caption, MessageBoxButton button, MessageBoxImage icon) => 0; }
}

namespace System.Windows.Controls
{
    public class Page { }
    public class Button { }
    public class ComboBox { }
    public class Frame { }
    public class Image { }
    public class ListBox { }
    public class PasswordBox { }
    public class TextBox { }
}
