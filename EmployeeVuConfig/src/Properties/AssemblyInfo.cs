using System.Runtime.CompilerServices;

// The tests drive the main form's jobs directly.
[assembly: InternalsVisibleTo("EmployeeVu.Tests")]
