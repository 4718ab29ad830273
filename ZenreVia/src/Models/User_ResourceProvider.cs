/*
 * Two plain records: a user id with a name, and a resource's media file names with its
 * DurationTime kept as a string.
 */
namespace ZenreVia.Models
{
    //可上传资源教师信息
    public class User_ResourceProvider
    {
        public int UserId { get; set; }

        public string Name { get; set; }
    }

    public class Resource_DurationTime
    {
        public long ResourceId { get; set; }
        public int CourseId { get; set; }
        public string MediaFile { get; set; }
        public string MediaFile_water { get; set; }
        public string DurationTime { get; set; }
    }
}
