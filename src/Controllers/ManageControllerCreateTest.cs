/*
 * Checks that a course created through ManageController shows up in Index's view model, with
 * InMemoryUniversityCourses as the repository instead of a database.
 */
using System.Collections.Generic;
using System.Linq;

using Microsoft.AspNetCore.Mvc;
using Microsoft.VisualStudio.TestTools.UnitTesting;

using UniversityCourses.Controllers;
using UniversityCourses.Models;
using UniversityCourses.Tests.Models;

namespace UniversityCourses.Tests.Controllers
{
    [TestClass]
    public class ManageControllerCreateTest
    {
        [TestMethod]
        public void Create_Course_Test()
        {
            var repository = new InMemoryUniversityCourses();
            var controller = new ManageController(repository);

            controller.CreateCourse(new Course() { Id = 1, Name = "Name1" });

            // The casts follow Index's ViewResult and its model type, and Single fails unless
            // exactly one course was stored.
            var courses = (IEnumerable<Course>)((ViewResult)controller.Index()).Model;
            Assert.AreEqual("Name1", courses.Single().Name);
        }
    }
}
