// The conversion helpers of CoreInterop are internal; the part's tests reach them directly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Velvirel.Tests")]
