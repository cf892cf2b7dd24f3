/*
 * A Button subclass that declares no members, so it behaves as a plain Button.
 */
namespace IxteVan.Controls
{
    public class FacebookLoginButton : Xamarin.Forms.Button
    {
    }
}
