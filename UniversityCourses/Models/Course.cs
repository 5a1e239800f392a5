/*
 * Course with an integer Id, which EF Core takes as key by convention, and a Name.
 */
namespace UniversityCourses.Models
{
    public class Course
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
