/*
 * Prints the key and both discount percentages of two sample web prices, then stores a setting
 * through a context prefixed "shop" and reads it back by its bare key.
 */
using Common.Define.Services;
using PRILEVIA.Define.Services.DataManagement;
using PRILEVIA.Define.Services.DataManagement.Entities;

WebPriceParameters[] prices =
[
    new("A", "offer-1", 42, 1100, 1000, false, 1250, 1150, 1200, false, 12, null),
    new("A", "offer-2", 43, 800, null, false, 1250, 1150, 1000, false, null, null),
];

foreach (var price in prices)
    Console.WriteLine($"{price.GetKey()}: discount {price.GetOzonDiscountPercent()}%, total {price.GetTotalDiscountPercent()}%");

var settings = new SettingsStorageContext(new InMemorySettingsStorage(), "shop");
settings.Store("limit", 5);
settings.GetValue("limit", out int limit);
Console.WriteLine($"shop.limit = {limit}");
