/*
 * Backs IUniversityCoursesRepository with plain lists so that controller tests can run without a
 * database. Course create, lookup and delete work on the course list, while the email lookup goes
 * from the student list to the student-course link list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UniversityCourses.Models;

namespace UniversityCourses.Tests.Models
{
    class InMemoryUniversityCourses : IUniversityCoursesRepository
    {
        private List<Course> courseEntities = new List<Course>();

        private List<StudentCourse> studentCourseEntities = new List<StudentCourse>();

        private List<Student> studentEntities = new List<Student>();

        public void DeleteCourse(int id)
        {
            // An id with no match leaves the list unchanged, and with duplicate ids only the first
            // match is removed.
            var course = courseEntities.FirstOrDefault(p => p.Id == id);
            if (course != null)
                courseEntities.Remove(course);
        }

        public void CreateCourse(Course course)
        {
            // No duplicate-id check is made, so two courses can share an Id.
            courseEntities.Add(course);
        }

        public IEnumerable<Course> GetAllCourses()
        {
            // The list itself is returned rather than a copy, so later deletes show up through it.
            return courseEntities;
        }

        public IEnumerable<int> GetCoursesByStudentEmail(string email)
        {
            var student = studentEntities.FirstOrDefault(p => p.Email == email);
            // The query is deferred, and student is only read inside the lambda. With no matching
            // email, the NullReferenceException comes on enumeration, and only if any links exist.
            return studentCourseEntities.Where(p => p.StudentId == student.UserId).Select(p => p.CourseId);
        }

        public Course GetCoursesById(int id)
        {
            return courseEntities.FirstOrDefault(p => p.Id == id);
        }

        public void UpdateCourse(Course course)
        {
            throw new NotImplementedException();
        }

        public void Register(int id, string studentEmail)
        {
            throw new NotImplementedException();
        }

        public bool StudentExists(string email)
        {
            throw new NotImplementedException();
        }

        public void CreateStudent(string email, string provider, string providerUserId)
        {
            throw new NotImplementedException();
        }

        public Student GetStudentByEmail(string email)
        {
            throw new NotImplementedException();
        }
    }
}
