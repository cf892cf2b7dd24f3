// Stand-in for ZXing.Net.Mobile.Forms: the camera's barcode scanner page. The phone stand-in tells it what code
// the camera sees (SeeCode); while it scans, that code is reported as a ZXing.Net Result.
using Xamarin.Forms;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
    }
}

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerPage : ContentPage
    {
        public delegate void ScanResultDelegate(Result result);

        public ZXingScannerPage(ZXing.Mobile.MobileBarcodeScanningOptions options = null, View customOverlay = null)
        {
            Content = customOverlay;
        }

        public event ScanResultDelegate OnScanResult;

        public bool IsScanning { get; set; } = true;

        public bool IsTorchOn { get; private set; }

        public void ToggleTorch() => IsTorchOn = !IsTorchOn;

        /// <summary>The camera sees a QR code holding this text.</summary>
        public void SeeCode(string text)
        {
            if (IsScanning)
                OnScanResult?.Invoke(new Result(text, null, null, BarcodeFormat.QR_CODE));
        }
    }
}
