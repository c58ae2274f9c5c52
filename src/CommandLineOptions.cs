using System;

namespace us
{
	/// <summary>
	/// Serializable lets the options object be serialized; the empty body adds nothing to the
	/// inherited parsing.
	/// </summary>
	[Serializable]
	public partial class CommandLineOptions : Boo.Lang.Useful.CommandLine.AbstractCommandLine	
	{
	}
}
