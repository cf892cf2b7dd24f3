namespace IxteVan
{
    /// <summary>
    /// Status of a goods request line (RequestGoodsStatusID): 1 pending, 2 coordinated, 3 in transit,
    /// 4 delivered, 5 cancelled.
    /// </summary>
    public enum StatusRequestUser
    {
        Pending = 1,
        Cancel = 5
    }
}
