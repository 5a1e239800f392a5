/*
 * Student record pairing a UserId with an Email.
 */
namespace UniversityCourses.Models
{
    public class Student
    {
        public int UserId { get; set; }

        public string Email { get; set; }
    }
}
