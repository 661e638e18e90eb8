/*
 * Shares the main window's frame so pages can navigate it.
 */
using System.Windows.Controls;

namespace ViolationNOT
{
    public class ManagerFrame
    {
       public static Frame MainFrame;
    }
}
