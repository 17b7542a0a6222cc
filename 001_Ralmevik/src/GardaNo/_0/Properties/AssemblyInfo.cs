using System.Runtime.CompilerServices;

// The tests drive the internal WriFreq directly.
[assembly: InternalsVisibleTo("Tests")]
