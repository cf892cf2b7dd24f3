/*
 * A Table1 array wrapper, plus a row type for one request command of a user that holds its IDs,
 * code, type name, request date and device info.
 */
using System;

namespace IxteVan.Model
{
    public class TableRequestOfUser
    {
        public RequestOfUser[] Table1 { get; set; }

    }

    public class RequestOfUser
    {
        public Int32 UserID { get; set; }
        public Int32 RequestCommandID { get; set; }
        public Int32 RequestCommandTypeID { get; set; }
        public String RequestCode { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime RequestDate { get; set; }
        public String DeviceInfo { get; set; }
        public Int32 CreateUserID { get; set; }
        public String UserLogin { get; set; }
        public String RequestCommandTypeName { get; set; }
    }
}
