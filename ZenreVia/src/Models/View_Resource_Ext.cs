/*
 * A View_Resource with an extra BagTocId, keeping every inherited member.
 */
namespace ZenreVia.Models
{
    public class View_Resource_Ext:View_Resource
    {
        public int BagTocId { set; get; }
    }
}
