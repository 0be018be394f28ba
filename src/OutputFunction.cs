namespace TimerSetup
{
	/// <summary>
	/// A class for stuff that can be written to a file
	/// </summary>
	public class OutputFunction
	{
		/// <summary>
		/// The description of this function
		/// </summary>
		public string Title { get; set; }

		/// <summary>
		/// Which channel must be Written to the Barix to activate this function
		/// </summary>
		public int Number { get; set; }

        /// <summary>
        /// Position in the returned list equals Number, so callers index this list by a parsed
        /// function number and entry 0 is the disabled function. Reordering or removing entries
        /// breaks that lookup; a new list is built on every call.
        /// </summary>
        public static System.Collections.Generic.List<OutputFunction> GetOutputFunctions()
        {
            var ret = new System.Collections.Generic.List<OutputFunction>();
            ret.Add(new OutputFunction() { Title = "Disabled", Number = 0 });
            ret.Add(new OutputFunction() { Title = "Bell", Number = 1 });
            ret.Add(new OutputFunction() { Title = "Pre-Bell", Number = 2 });
            ret.Add(new OutputFunction() { Title = "Music", Number = 3 });
            ret.Add(new OutputFunction() { Title = "No mp3/ relay only", Number = 4 });
            ret.Add(new OutputFunction() { Title = "5", Number = 5 });
            ret.Add(new OutputFunction() { Title = "6", Number = 6 });
            ret.Add(new OutputFunction() { Title = "7", Number = 7 });
            ret.Add(new OutputFunction() { Title = "8", Number = 8 });
            ret.Add(new OutputFunction() { Title = "9", Number = 9 });
            ret.Add(new OutputFunction() { Title = "10", Number = 10 });
            ret.Add(new OutputFunction() { Title = "11", Number = 11 });
            ret.Add(new OutputFunction() { Title = "12", Number = 12 });
            ret.Add(new OutputFunction() { Title = "13", Number = 13 });
            ret.Add(new OutputFunction() { Title = "14", Number = 14 });
            ret.Add(new OutputFunction() { Title = "15", Number = 15 });
            return ret;
        }
	}
}
