// Stand-in for WPF's PresentationFramework, which Mono lacks, so that the tests load the program.
namespace System.Windows
{
    public class Application { }
    public class Window { }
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
