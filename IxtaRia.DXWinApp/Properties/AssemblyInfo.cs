using System.Runtime.CompilerServices;

// The tests reach the program's internal presentation models (CarParameterPresentationModel).
[assembly: InternalsVisibleTo("IxtaRia.Tests")]
