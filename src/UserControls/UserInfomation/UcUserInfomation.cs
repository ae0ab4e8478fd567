using Garretor.Windows;

namespace Garretor.User.UI.UserControls.UserInfomation
{
    public class UcUserInfomation : ThemeUserControl
    {
    }
}
