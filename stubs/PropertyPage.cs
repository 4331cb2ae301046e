// Stand-in for the FirefoxDialog library's PropertyPage, which no package registry serves. The
// settings pages in src/SettingsPages derive from it and use nothing beyond a UserControl.
namespace Control.FirefoxDialog
{
    public class PropertyPage : System.Windows.Forms.UserControl
    {
    }
}
