// Stands in for nothing the app calls: the calls a test makes on the server itself, outside /api (the SMS code a user
// would read, and the purchases and payments that only a test may make; the app's own calls never make them).
using System.Text.Json.Nodes;

namespace Server
{
    public static class Tests
    {
        public static void Map(Api api)
        {
            api.Map("/test/SmsCode", r => r.Db.LastSmsCode(r["phoneNumber"]), Api.Open);
            // userName buys product id of category (0 resource, 1 book, 2 learn resource, 3 micro-lesson book)
            api.Map("/test/Buy", r =>
            {
                var user = r.Db.Find("Users", "UserName", r["userName"] ?? "");
                if (user == null) return 0;
                return r.Db.Purchase(user.I("UserId"), r.L("category"), r.L("id"))?.I("BuyId") ??
                       r.Db.Add("Purchases", "BuyId", new JsonObject { ["UserId"] = user.I("UserId"), ["Category"] = r.L("category"), ["ProductId"] = r.L("id") });
            }, Api.Open);
            // order orderNo is paid, by "alipay" or from the "balance" (by); its products become its user's
            api.Map("/test/PayOrder", r =>
            {
                var order = r.Db.Find("Orders", "OrderNo", r["orderNo"] ?? "");
                if (order == null) return 0;
                order["JsF"] = true;
                order["JsDate"] = Store.Now;
                order["JsJe"] = order.D("Je");
                order["JsUserId"] = order.I("UserId");
                order["PaidBy"] = r["by"] ?? "alipay";
                foreach (var d in r.Db.Rows("OrderDetails"))
                    if (d.I("OrderId") == order.I("OrderId") && r.Db.Purchase(order.I("UserId"), d.I("Category"), d.I("ProductId")) == null)
                        r.Db.Add("Purchases", "BuyId", new JsonObject { ["UserId"] = order.I("UserId"), ["Category"] = d.I("Category"), ["ProductId"] = d.I("ProductId") });
                return 1;
            }, Api.Open);
        }
    }
}
