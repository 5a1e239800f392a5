/*
 * Course store contract the controller uses: list, add and delete by id.
 */
using System.Collections.Generic;

namespace UniversityCourses.Models
{
    public interface IUniversityCoursesRepository
    {
        IEnumerable<Course> GetAllCourses();

        void CreateCourse(Course course);

        void DeleteCourse(int id);
    }
}
