/*
 * A Table1 wrapper for tracking rows whose date, location and checkpoint are plain strings and
 * whose color is a Xamarin.Forms Color.
 */
using Xamarin.Forms;

namespace IxteVan.Model
{
    public class TableTrackingDRAVARIOModel
    {
        public TrackingDRAVARIOModel[] Table1 { get; set; }
    }

    public class TrackingDRAVARIOModel
    {
        public string Date { get; set; }
        public string Location { get; set; }
        public string Checkpoint { get; set; }
        public Color ColorTracking { get; set; }
    }
}
