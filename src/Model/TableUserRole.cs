/*
 * A table1 wrapper of role rows, each just a RoleID and RoleName.
 */
using System;

namespace IxteVan.Model
{
    public class TableUserRole
    {
        public UserRole[] table1 { get; set; }
    }

    public class UserRole
    {
        public Int32 RoleID { get; set; }
        public String RoleName { get; set; }
    }
}
