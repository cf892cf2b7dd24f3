/*
 * A Table1 wrapper, plus a user row that holds login, menu type, lock and inactive flags, contact
 * details, department and create and update audit fields.
 */
using System;

namespace IxteVan.Model
{
    public class TableUser
    {
        public User[] Table1 { get; set; }

    }

    public class User
    {
        public Int32 UserID { get; set; }

        public String UserLogin { get; set; }

        public Int32 UserMenuTypeID { get; set; }

        public String PasswordChar { get; set; }

        public String PINCode { get; set; }

        /// <summary>
        /// IsLockedFlg is separate from IsInactiveFlg below, so a user can be locked while still
        /// marked active.
        /// </summary>
        public Boolean IsLockedFlg { get; set; }

        public String FullName { get; set; }

        /// <summary>
        /// There are two phone and two email slots; string members default to null when a slot is
        /// not set.
        /// </summary>
        public String PhoneNo1 { get; set; }

        public String PhoneNo2 { get; set; }

        public String EmailAddress1 { get; set; }

        public String EmailAddress2 { get; set; }

        public String SocialNetworkAccount { get; set; }

        public String Remarks { get; set; }

        public DateTime CreateDate { get; set; }

        public Int32 CreateUserID { get; set; }

        public DateTime UpdateDate { get; set; }

        public Int32 UpdateUserID { get; set; }

        public Boolean IsInactiveFlg { get; set; }

        public Int32 DepartmentID { get; set; }

        public String DepartmentName { get; set; }
    }
}
