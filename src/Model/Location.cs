/*
 * Holds one place with its type, name, address, optional coordinates, remarks and audit fields.
 */
using System;
namespace IxteVan.Model
{
    public class Location
    {
        public int LocationID { get; set; }
        public int LocationTypeID { get; set; }
        public string LocationName { get; set; }
        public string LocationAddress { get; set; }
        /// <summary>
        /// Nullable, so a missing coordinate is null rather than 0, since 0 is a real latitude or
        /// longitude.
        /// </summary>
        public float? Latitude { get; set; }
        public float? Longitude { get; set; }
        public string Remarks { get; set; }
        public DateTime CreateDate { get; set; }
        public int CreateUserID { get; set; }
        public DateTime UpdateDate { get; set; }
        public int UpdateUserID { get; set; }
        public bool IsInactiveFlg { get; set; }
    }
}
