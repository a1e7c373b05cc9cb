/// <summary>
/// The program's hidden texts. They are not in these sources, so each one is an empty string.
/// </summary>
static class StringTable2
{
    /// <summary>
    /// NoteNames copies these references into its name arrays as it initialises, so assigning a
    /// field afterwards leaves those arrays unchanged.
    /// </summary>
    internal static string EncodedText002 = "";
    internal static string EncodedText044 = "";
    internal static string EncodedText071 = "";
    internal static string EncodedText110 = "";
    internal static string EncodedText112 = "";
    internal static string EncodedText115 = "";
    internal static string EncodedText117 = "";
    /// <summary>
    /// StartTimestamp uses this as a DateTime format, so a format DateTime rejects throws when
    /// TunerGame is first touched.
    /// </summary>
    internal static string EncodedText119 = "";
    internal static string EncodedText151 = "";
    internal static string EncodedText152 = "";
    internal static string EncodedText153 = "";
    internal static string EncodedText155 = "";
    internal static string EncodedText156 = "";
    internal static string EncodedText157 = "";
    internal static string EncodedText160 = "";
    internal static string EncodedText162 = "";
    internal static string EncodedText163 = "";
    internal static string EncodedText178 = "";
    internal static string EncodedText179 = "";
    internal static string EncodedText181 = "";
    internal static string EncodedText182 = "";
    internal static string EncodedText183 = "";
    internal static string EncodedText184 = "";
    internal static string EncodedText196 = "";
    internal static string EncodedText218 = "";
    internal static string EncodedText219 = "";
    internal static string EncodedText220 = "";
    internal static string EncodedText222 = "";
    internal static string EncodedText223 = "";
    internal static string EncodedText224 = "";
    internal static string EncodedText225 = "";
    internal static string EncodedText226 = "";
    internal static string EncodedText227 = "";
    internal static string EncodedText228 = "";
    internal static string EncodedText229 = "";
    internal static string EncodedText230 = "";
    internal static string EncodedText231 = "";
    internal static string EncodedText232 = "";
    /// <summary>
    /// The sharp, flat and mixed name arrays share several of these, such as this one and 224, so a
    /// change shows in each.
    /// </summary>
    internal static string EncodedText233 = "";
    internal static string EncodedText234 = "";
    internal static string EncodedText235 = "";
    internal static string EncodedText236 = "";
    internal static string EncodedText237 = "";
    internal static string EncodedText238 = "";
    internal static string EncodedText259 = "";
    internal static string EncodedText260 = "";
}
