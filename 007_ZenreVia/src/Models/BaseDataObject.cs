/*
 * Observable base model whose constructor gives each new instance a fresh GUID string as its Id.
 * CreatedAt, UpdatedAt and AzureVersion start at their defaults.
 */
using System;
using ZenreVia.Helpers;

namespace ZenreVia.Models
{
    public class BaseDataObject : ObservableObject
    {
        public BaseDataObject()
        {
            Id = Guid.NewGuid().ToString();
        }
        public string? Id { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset UpdatedAt { get; set; }
        public string? AzureVersion { get; set; }
    }
}
