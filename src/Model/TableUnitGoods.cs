/*
 * A Table1 wrapper and row for goods units held as class entries, each pairing ClassCode and
 * ClassDetailCode with ClassDetailValue text and audit fields.
 */
using System;

namespace IxteVan.Model
{
    public class TableUnitGoods
    {
        public UnitGoods[] Table1 { get; set; }
    }

    public class UnitGoods
    {
        public Int32 ClassCode { get; set; }

        public Int32 ClassDetailCode { get; set; }

        public String ClassDetailValue { get; set; }

        public DateTime CreateDate { get; set; }

        public Int32 CreateUserID { get; set; }

        public DateTime UpdateDate { get; set; }

        public Int32 UpdateUserID { get; set; }

        public Boolean IsInactiveFlg { get; set; }
    }
}
