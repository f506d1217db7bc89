/// <summary>
/// The game's hidden strings. The texts are not part of this source, so each id stands for itself:
/// GetString returns the id's own digits, one distinct string per id.
/// </summary>
public static class EmbeddedStringLoader {

	public static string GetString(int id) {
		return id.ToString();
	}
}
