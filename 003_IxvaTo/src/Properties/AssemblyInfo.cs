using System.Reflection;

// The file version is the program's version: BazaDanych and Load compare its major.minor with kwset.VERSION of the
// database (0.41 is the last step of BazaDanych.Aktualizuj), and Application.ProductVersion is read from it too.
[assembly: AssemblyTitle("IxvaTo")]
[assembly: AssemblyProduct("IxvaTo")]
[assembly: AssemblyVersion("0.41.0.0")]
[assembly: AssemblyFileVersion("0.41.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("IxvaTo.Tests")]
