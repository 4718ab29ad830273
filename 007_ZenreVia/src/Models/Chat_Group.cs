/*
 * Plain, non-observable row shapes for a chat group, holding its ids, name, description, Lb value,
 * owner key, user id and creation date.
 */
using System;
namespace ZenreVia.Models
{
    public class Chat_Group
    {
        //GroupId,JiguangGroupId, GroupName, Description, Lb, OwnKey, UserId, CreateDate
        public long GroupId { get; set; }
        public long JiguangGroupId { get; set; }
        public string? GroupName { get; set; }
        public string? Description { get; set; }
        public int Lb { get; set; }
        public string? OwnKey { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public Chat_Group() { }
    }
    /// <summary>
    /// Repeats every Chat_Group field and adds the IsVisible and IsNotAudit flags. The two classes
    /// share no base type, so a field change in one must be copied by hand to the other.
    /// </summary>
    public class Chat_Group1
    {
        //GroupId,JiguangGroupId, GroupName, Description, Lb, OwnKey, UserId, CreateDate
        public long GroupId { get; set; }
        public long JiguangGroupId { get; set; }
        public string? GroupName { get; set; }
        public string? Description { get; set; }
        public int Lb { get; set; }
        public string? OwnKey { get; set; }
        public int UserId { get; set; }
        public DateTime CreateDate { get; set; }
        public bool IsVisible { get; set; }
        public bool IsNotAudit { get; set; }
        public Chat_Group1() { }
    }
}
