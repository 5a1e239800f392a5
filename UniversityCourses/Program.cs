/*
 * Configures MVC with views and a SQLite course repository, routes an empty path to Manage's
 * Index, then serves requests.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

using UniversityCourses.Models;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
// Registered under the interface so that ManageController's constructor receives this context.
builder.Services.AddDbContext<IUniversityCoursesRepository, EFUniversityCourses>(options =>
    options.UseSqlite(builder.Configuration.GetConnectionString("UniversityCourses")));

var app = builder.Build();
app.MapControllerRoute("default", "{controller=Manage}/{action=Index}/{id?}");
app.Run();
