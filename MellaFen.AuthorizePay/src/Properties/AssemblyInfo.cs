using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("MellaFen.Tests")]
