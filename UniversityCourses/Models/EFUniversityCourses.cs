using System.Collections.Generic;

using Microsoft.EntityFrameworkCore;

namespace UniversityCourses.Models
{
    /// <summary>
    /// Keeps the courses in a database through Entity Framework Core, which makes its own schema
    /// and saves each change at once.
    /// </summary>
    public class EFUniversityCourses : DbContext, IUniversityCoursesRepository
    {
        public EFUniversityCourses(DbContextOptions<EFUniversityCourses> options) : base(options)
        {
            Database.EnsureCreated();
        }

        public DbSet<Course> Courses { get; set; }

        public IEnumerable<Course> GetAllCourses()
        {
            return Courses;
        }

        public void CreateCourse(Course course)
        {
            Courses.Add(course);
            SaveChanges();
        }

        public void DeleteCourse(int id)
        {
            // An unknown id does nothing.
            var course = Courses.Find(id);
            if (course != null)
            {
                Courses.Remove(course);
                SaveChanges();
            }
        }
    }
}
