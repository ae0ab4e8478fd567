using Garretor.Windows;

namespace Garretor.User.UI.UserControls.UserLog
{
    public class UcUserModifyLog : ThemeUserControl
    {
    }
}
