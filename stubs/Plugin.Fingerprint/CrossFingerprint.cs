// Stand-in for Plugin.Fingerprint: the phone's fingerprint sensor. A prompt waits until the phone stand-in
// answers it with what the user's finger did (Answer).
using System.Threading.Tasks;
using Plugin.Fingerprint.Abstractions;

namespace Plugin.Fingerprint.Abstractions
{
    public interface IFingerprint
    {
        Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false);
        Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig);
    }

    public class AuthenticationRequestConfiguration
    {
        public AuthenticationRequestConfiguration(string title, string reason)
        {
            Title = title;
            Reason = reason;
        }

        public string Title { get; }
        public string Reason { get; }
    }

    public class FingerprintAuthenticationResult
    {
        public bool Authenticated { get; set; }
    }
}

namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
        public static Sensor Current { get; } = new Sensor();
    }

    public class Sensor : IFingerprint
    {
        TaskCompletionSource<FingerprintAuthenticationResult> pending;

        /// <summary>The prompt on screen, or null.</summary>
        public AuthenticationRequestConfiguration Prompt { get; private set; }

        public Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false) => Task.FromResult(true);

        public Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig)
        {
            Prompt = authRequestConfig;
            pending = new TaskCompletionSource<FingerprintAuthenticationResult>();
            return pending.Task;
        }

        /// <summary>The user's finger on the sensor: a known finger or not. False where no prompt is open.</summary>
        public bool Answer(bool known)
        {
            var prompt = pending;
            if (prompt == null)
                return false;
            pending = null;
            Prompt = null;
            prompt.SetResult(new FingerprintAuthenticationResult { Authenticated = known });
            return true;
        }
    }
}
