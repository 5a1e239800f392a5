/*
 * Each action delegates to the injected repository, and both POST actions then redirect to Index,
 * so the page is rebuilt from the repository's current courses.
 */
using Microsoft.AspNetCore.Mvc;

using UniversityCourses.Models;

namespace UniversityCourses.Controllers
{
    /// <summary>
    /// The Manage page: lists, creates and deletes the courses in the repository.
    /// </summary>
    public class ManageController : Controller
    {
        private IUniversityCoursesRepository repository;

        public ManageController(IUniversityCoursesRepository repository)
        {
            this.repository = repository;
        }

        public IActionResult Index()
        {
            return View(repository.GetAllCourses());
        }

        [HttpPost]
        public IActionResult CreateCourse(Course course)
        {
            repository.CreateCourse(course);
            // Redirecting instead of rendering means a browser refresh repeats the GET to Index,
            // not the POST.
            return RedirectToAction("Index");
        }

        [HttpPost]
        public IActionResult DeleteCourse(int id)
        {
            repository.DeleteCourse(id);
            return RedirectToAction("Index");
        }
    }
}
