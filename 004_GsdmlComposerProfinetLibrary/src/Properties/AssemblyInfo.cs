using System.Runtime.CompilerServices;

// the workspace writes the network's bit rate (CanOpenManagerParameter.BitrateHz) into the DCF files
[assembly: InternalsVisibleTo("GsdmlComposer.Application")]
