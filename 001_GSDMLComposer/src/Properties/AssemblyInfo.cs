using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("GsdmlComposer.Tests")]
