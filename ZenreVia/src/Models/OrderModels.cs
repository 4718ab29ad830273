/*
 * Order records: two shapes for an order line and two for an order, where View_Cw_Order is
 * Cw_Order plus UserName, Name and ReCount. Money fields are decimal, and JsDate and StartDate are
 * the only nullable dates.
 */
using System;

namespace ZenreVia.Models
{
    /// <summary>
    /// Shares ShopId through HeadTitle with Cw_Order_Datail. In place of StartDate it has the
    /// strings LbInfo and JeString.
    /// </summary>
    public class OrderDatail
    {
        public long ShopId { get; set; }
        public int Category { get; set; }
        public long ProductId { get; set; }
        public decimal Price { get; set; }
        public string HeadTitle { get; set; }
        public string LbInfo { get; set; }
        public string JeString { get; set; }
    }

    public class Cw_Order_Datail
    {
        public long ShopId { get; set; }
        public int Category { get; set; }
        public long ProductId { get; set; }
        public decimal Price { get; set; }
        public string HeadTitle { get; set; }
        public DateTime? StartDate { get; set; }
    }
    public class Cw_Order
    {
        public long OrderId { get; set; }
        public string OrderNo { get; set; }

        public int UserId { get; set; }
        public decimal Sl { get; set; }
        public decimal Je { get; set; }
        public DateTime CreateDate { get; set; }
        public bool JsF { get; set; }
        public DateTime? JsDate { get; set; }
        public decimal JsJe { get; set; }
        public int? JsUserId { get; set; }

    }

    /// <summary>
    /// Has the same fields and types as Cw_Order but does not inherit from it, so values must be
    /// copied across member by member.
    /// </summary>
    public class View_Cw_Order
    {
        public long OrderId { get; set; }
        public string OrderNo { get; set; }
        public int UserId { get; set; }
        public decimal Sl { get; set; }
        public decimal Je { get; set; }
        public DateTime CreateDate { get; set; }
        public bool JsF { get; set; }
        public DateTime? JsDate { get; set; }
        public decimal JsJe { get; set; }
        public int? JsUserId { get; set; }
        public string UserName { get; set; }
        public string Name { get; set; }
        public long ReCount { get; set; }


    }
}
