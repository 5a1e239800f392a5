/*
 * Checks that ManageController.DeleteCourse removes a course from the repository it is given. It
 * seeds an in-memory repository with one course and hands that same instance to the controller, so
 * the counts read before and after the call show the controller's effect.
 */
using System.Linq;

using UniversityCourses.Controllers;
using UniversityCourses.Models;
using UniversityCourses.Tests.Models;

using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace UniversityCourses.Tests.Controllers
{
    [TestClass]
    public class ManageControllerTest
    {
        [TestMethod]
        public void Delete_Course_Test()
        {
            // Arrange
            var repository = new InMemoryUniversityCourses();
            repository.CreateCourse(new Course()
            {
                Id = 1,
                Name = "Name1"
            });
            // This check ensures that the later count of zero comes from DeleteCourse and not from
            // an empty seed.
            Assert.AreEqual(1, repository.GetAllCourses().Count());
            var controller = new ManageController(repository);

            // Act
            controller.DeleteCourse(1);

            // Assert
            Assert.AreEqual(0, repository.GetAllCourses().Count());
        }
    }
}
