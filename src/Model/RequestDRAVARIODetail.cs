/*
 * Holds one piece of a shipment: package type, weight as float, whole-number width, height and
 * depth, content text and an stt value.
 */
namespace IxteVan.Model
{
    public class RequestDRAVARIODetail
    {
        public int DetailID { get; set; }
        public int ShipmentID { get; set; }
        public int PackageTypeID { get; set; }
        public string PackageType { get; set; }
        public float PieceWeight { get; set; }
        public int PieceWidth { get; set; }
        public int PieceHeight { get; set; }
        public int PieceDepth { get; set; }
        public string PieceContent { get; set; }
        public int stt { get; set; }
    }
}
