// Stand-in for Xamarin.Essentials' Permissions (the camera permission the app asks for): the stand-in phone's camera is
// granted to the app.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Disabled,
        Granted,
        Restricted
    }

    public static class Permissions
    {
        public abstract class BasePermission
        {
            public virtual PermissionStatus Status => PermissionStatus.Granted;
        }

        public class Camera : BasePermission
        {
        }

        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
            Task.FromResult(new TPermission().Status);

        public static bool ShouldShowRationale<TPermission>() where TPermission : BasePermission, new() => false;

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() =>
            Task.FromResult(new TPermission().Status);
    }
}
