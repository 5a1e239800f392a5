/*
 * Pairs a StudentId with a CourseId, both integers.
 */
namespace UniversityCourses.Models
{
    public class StudentCourse
    {
        public int StudentId { get; set; }

        public int CourseId { get; set; }
    }
}
