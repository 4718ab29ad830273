// Stands in for the ResourceServer's cart, order, ownership and payment calls. Nothing here pays or grants: a purchase
// or a paid order exists only when a test made it (Tests.cs), so every ownership and payment answer is "unpaid" else.
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;

namespace Server
{
    public static class Pay
    {
        /// <summary>Order detail categories: 0 resource, 1 book, 2 learn resource (micro lesson), 3 micro-lesson book.</summary>
        public static JsonObject Purchase(this Store db, long userId, long category, long productId) =>
            db.Rows("Purchases").FirstOrDefault(p => p.I("UserId") == userId && p.I("Category") == category && p.I("ProductId") == productId);

        /// <summary>A learn resource is owned when bought itself, or with the micro-lesson book it lies in.</summary>
        public static bool OwnsLearn(this Store db, long userId, long resLearnId)
        {
            var learn = db.Find("Learns", "ResLearnId", resLearnId);
            return learn != null && (db.Purchase(userId, 2, resLearnId) != null ||
                                     db.Rows("Purchases").Any(p => p.I("UserId") == userId && p.I("Category") == 3 && db.Under(learn.I("TocId"), p.I("ProductId"))));
        }

        /// <summary>A resource is owned when bought itself, or with the book it lies in.</summary>
        public static bool OwnsResource(this Store db, long userId, long resourceId)
        {
            var res = db.Find("Resources", "ResourceId", resourceId);
            return res != null && (db.Purchase(userId, 0, resourceId) != null ||
                                   db.Rows("Purchases").Any(p => p.I("UserId") == userId && p.I("Category") == 1 && db.Under(res.I("TocId"), p.I("ProductId"))));
        }

        /// <summary>What a cart line sells: its title and price, or null when there is no such product.</summary>
        static (string Title, decimal Price)? Product(Store db, long category, long id)
        {
            var row = category == 0 ? db.Find("Resources", "ResourceId", id) : category == 2 ? db.Find("Learns", "ResLearnId", id) :
                db.Rows("Tocs").FirstOrDefault(t => t.I("TocId") == id && t.I("ParentId") == 0 && t.B("Wk") == (category == 3));
            return row == null ? null : (row.S(category == 0 || category == 2 ? "HeadTitle" : "TocTitle"), row.D("Price"));
        }

        /// <summary>Puts a product into the caller's cart or takes it out; the answer is the cart's new count.</summary>
        public static int ToggleCart(Req r, long category, long id)
        {
            if (r.Db.Remove("Carts", c => c.I("UserId") == r.UserId && c.I("Category") == category && c.I("ProductId") == id) == 0 &&
                Product(r.Db, category, id) != null && r.Db.Purchase(r.UserId, category, id) == null)
                r.Db.Add("Carts", "ShopId", new JsonObject { ["UserId"] = r.UserId, ["Category"] = category, ["ProductId"] = id, ["CreateDate"] = Store.Now });
            return r.Db.Rows("Carts").Count(c => c.I("UserId") == r.UserId);
        }

        public static bool InCart(Req r, long category, long id) => r.Db.Rows("Carts").Any(c => c.I("UserId") == r.UserId && c.I("Category") == category && c.I("ProductId") == id);

        static JsonObject Order(Req r) => r.Db.Rows("Orders").FirstOrDefault(o => o.I("OrderId") == r.L("id") && o.I("UserId") == r.UserId);

        public static void Map(Api api)
        {
            api.Map("AccountRelevant/ShoppingCartCount", r => r.Db.Rows("Carts").Count(c => c.I("UserId") == r.UserId));
            api.Map("Cw/AddOrDelCart", r => ToggleCart(r, r.L("category"), r.L("id")));
            api.Map("Cw/GetUserJe", r => (double)r.User.D("Je"));
            api.Map("Cw/GetIOS_IAP_Product", r => r.Db.Data["IAPProduct"]?.DeepClone());
            // id 0 makes an order of the caller's cart (the cart is emptied); else the caller's order id
            api.Map("Cw/GetOrder", r =>
            {
                if (r.L("id") != 0) return Order(r);
                var cart = r.Db.Rows("Carts").Where(c => c.I("UserId") == r.UserId).ToList();
                var lines = cart.Select(c => (Cart: c, Product: Product(r.Db, c.I("Category"), c.I("ProductId")))).Where(x => x.Product != null).ToList();
                if (lines.Count == 0) return null;
                var order = new JsonObject
                {
                    ["OrderNo"] = DateTime.Now.ToString("yyyyMMddHHmmss") + r.UserId.ToString("D4"), ["UserId"] = r.UserId, ["Sl"] = lines.Count,
                    ["Je"] = lines.Sum(x => x.Product.Value.Price), ["CreateDate"] = Store.Now, ["JsF"] = false, ["JsDate"] = null, ["JsJe"] = 0, ["JsUserId"] = null
                };
                long orderId = r.Db.Add("Orders", "OrderId", order);
                foreach (var x in lines)
                    r.Db.Table("OrderDetails").Add(new JsonObject
                    {
                        ["OrderId"] = orderId, ["ShopId"] = x.Cart.I("ShopId"), ["Category"] = x.Cart.I("Category"), ["ProductId"] = x.Cart.I("ProductId"),
                        ["Price"] = x.Product.Value.Price, ["HeadTitle"] = x.Product.Value.Title, ["StartDate"] = null
                    });
                r.Db.Remove("Carts", c => c.I("UserId") == r.UserId);
                return order.Copy();
            });
            api.Map("Cw/GetOrderDetail", r => Order(r) == null ? null : Store.Array(r.Db.Rows("OrderDetails").Where(d => d.I("OrderId") == r.L("id"))
                .Select(d => { var v = d.Copy(); v.Remove("OrderId"); return (JsonNode)v; })));
            // > 0 only for an order paid from the balance; a test alone pays (Tests.cs)
            api.Map("Cw/IsOneselfPayOrder", r => Order(r) is JsonObject o && o.B("JsF") && o.S("PaidBy") == "balance" ? 1 : 0);
            // the order string handed to the Alipay SDK; unsigned, as no merchant key is kept here
            api.Map("AliPay/GetRSASignedOrderString", r =>
            {
                var order = r.Db.Find("Orders", "OrderNo", r["orderNo"] ?? "");
                if (order == null || order.I("UserId") != r.UserId) return "";
                return $"out_trade_no={Uri.EscapeDataString(order.S("OrderNo"))}&total_amount={order.D("Je").ToString("0.00", CultureInfo.InvariantCulture)}" +
                       $"&subject={Uri.EscapeDataString(r["subject"] ?? "")}&body={Uri.EscapeDataString(r["body"] ?? "")}";
            });
            // the app's report of an Alipay result: > 0 only when the order it names was paid (by a test's call)
            api.Map("AliPay/NotityReturn", r =>
            {
                var result = r["alipayResult"] ?? "";
                return r.Db.Rows("Orders").Any(o => o.I("UserId") == r.UserId && o.B("JsF") && result.Contains(o.S("OrderNo"))) ? 1 : 0;
            });
            api.Map("Learn/HasOwn", r => r.Db.OwnsLearn(r.UserId, r.L("id")) ? 1 : 0);
            // 1 when the position lies in a region where the resources are open (FreeRegions: boxes of latitude and longitude)
            api.Map("Cw/IsFreeResourceForLocation", r =>
            {
                double lat = double.TryParse(r["latitude"], NumberStyles.Float, CultureInfo.InvariantCulture, out var a) ? a : 0;
                double lng = double.TryParse(r["longitude"], NumberStyles.Float, CultureInfo.InvariantCulture, out var b) ? b : 0;
                return r.Db.Rows("FreeRegions").Any(f => (double)f.D("MinLatitude") <= lat && lat <= (double)f.D("MaxLatitude") &&
                                                         (double)f.D("MinLongitude") <= lng && lng <= (double)f.D("MaxLongitude")) ? 1 : 0;
            });
        }
    }
}
