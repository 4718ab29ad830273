/*
 * In-app purchase product record: string id, decimal price, title and two bool flags.
 */
namespace ZenreVia.Models
{
    public class Cw_IOS_IAP_Product
    {
        public string ProductId { get; set; }
        public decimal Price { get; set; }
        public string Title { get; set; }
        public bool IsVisible { get; set; }
        public bool IsInline { get; set; }

    }
}
