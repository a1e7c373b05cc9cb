/*
 * Named note groups whose entries carry integer frequency arrays. NoteGroupComparer orders groups
 * by Name with culture-sensitive string.CompareTo, and throws if the first Name is null.
 */
using System;
using System.Collections.Generic;

class NoteGroup {
	internal string Name;
	internal List<NoteEntry> Entries;
}

class NoteGroupComparer: IComparer<NoteGroup>
{
	/// <summary>
	/// Orders groups by name.
	/// </summary>
	public int Compare(NoteGroup o1, NoteGroup o2)
	{
		return o1.Name.CompareTo(o2.Name);
	}

	internal static readonly NoteGroupComparer Instance = new NoteGroupComparer();
}

class NoteEntry {
	internal string Name;
	internal int[] Frequencies;
}
