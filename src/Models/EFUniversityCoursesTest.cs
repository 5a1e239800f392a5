/*
 * Runs EFUniversityCourses against an in-memory SQLite database: two courses are created, deleting
 * an unknown id leaves both, and deleting Algebra's generated id leaves only History.
 */
using System.Linq;

using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualStudio.TestTools.UnitTesting;

using UniversityCourses.Models;

namespace UniversityCourses.Tests.Models
{
    [TestClass]
    public class EFUniversityCoursesTest
    {
        [TestMethod]
        public void Create_And_Delete_Courses_Test()
        {
            // An in-memory SQLite database lives only while its connection stays open, so the
            // connection is opened here and handed to the context rather than a connection string.
            using var connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            var options = new DbContextOptionsBuilder<EFUniversityCourses>().UseSqlite(connection).Options;
            using var repository = new EFUniversityCourses(options);
            repository.CreateCourse(new Course() { Name = "Algebra" });
            repository.CreateCourse(new Course() { Name = "History" });

            repository.DeleteCourse(9999);
            Assert.AreEqual(2, repository.GetAllCourses().Count());

            repository.DeleteCourse(repository.GetAllCourses().First(p => p.Name == "Algebra").Id);
            Assert.AreEqual("History", repository.GetAllCourses().Single().Name);
        }
    }
}
