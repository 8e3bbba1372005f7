// The reporting classes are internal; their tests reach them directly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("App.Tests")]
