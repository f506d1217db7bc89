/*
 * Holds the track catalogue as a 191-row built-in table or as rows parsed from a cached XML file,
 * and keeps that cache current through a remote version check. Start picks the source: a stored
 * version above 314 with a cache file present leads to the XML reader, and every other case loads
 * the built-in table and starts the remote check. The remote coroutine fetches a version number,
 * then downloads a newer list, writes it to the cache path, records the version in PlayerPrefs and
 * hands over to the XML reader. The XML reader falls back to the built-in table plus another
 * remote check whenever the file is missing or does not have the expected shape. GetCell and
 * GetRowCount read whichever grid was assigned last, so callers wait for IsLoaded.
 */
using System;
using System.Collections;
using System.Xml;
using UnityEngine;

/// <summary>
/// Keeps the track catalogue as a grid of strings, one row per track and 17 columns per row. Other
/// screens read it through GetCell, GetRowCount, IsLoaded and IsRemoteCheckDone. The grid is
/// filled from a built-in list or from a cached XML file, and a remote version check decides when
/// a newer file is downloaded.
/// </summary>
public class musListX : MonoBehaviour
{
	/// <summary>
	/// Version of the built-in table. Start uses the cache only when the stored version is above
	/// it. The remote check downloads only when the server's number is above it and also above atu.
	/// With 314 here, a stored 320 selects the cache, and a stored 314 or 0 selects the built-in
	/// table.
	/// </summary>
	private int cfgVersionAtual = 314;
	/// <summary>
	/// Rows by 17 columns. Each load allocates a new array rather than editing this one: 191 rows
	/// from the built-in table, or one row per child of the XML root, which can be zero rows.
	/// </summary>
	private string[,] musiclist;
	/// <summary>
	/// Version number of the cached list, mirrored in PlayerPrefs under the key from loader id
	/// 399403. Start sets it to zero when it finds no cache file, and the remote check raises it to
	/// the fetched number after a download is written.
	/// </summary>
	private int atu;
	/// <summary>
	/// Minute of the hour (0 to 59) at which the last remote check started, also kept in
	/// PlayerPrefs. Only the minute is kept, so a check at 10:15 and another at 11:15 compare
	/// equal, and the second is skipped unless the reachability test matches.
	/// </summary>
	private int minutoSalvo;
	/// <summary>
	/// Set true by either loader once the grid is filled. Nothing in this class sets it back to
	/// false, so it stays true while later loads replace the grid.
	/// </summary>
	private bool listaCarregada;
	/// <summary>
	/// Raised whenever the remote path ends without starting a new download: network error, no
	/// newer version, or the check being skipped. It is also raised after a freshly downloaded list
	/// has been parsed. IsRemoteCheckDone exposes it.
	/// </summary>
	private bool mostraAddons;
	/// <summary>
	/// Set true only after a freshly downloaded list has been parsed, which is the path where the
	/// XML reader runs with checkRemoteAfter false.
	/// </summary>
	public bool atualizado;
	/// <summary>
	/// Selects the second cache name, the second download URL and the unencrypted read path.
	/// Nothing in this class assigns it, so it holds the bool default of false and each of those
	/// branches takes its first arm.
	/// </summary>
	private bool modeBrasil;
	/// <summary>
	/// Prefix joined with loader strings to build the version URL and the two list URLs.
	/// </summary>
	private string rootCLOUD = EmbeddedStringLoader.GetString(448285);
	
	/// <summary>
	/// Unity calls Start once before the first frame update; every load path and the first remote
	/// check begin here.
	/// </summary>
	private void Start()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never set, so on a first run both atu
		// and minutoSalvo read as 0.
		this.atu = PlayerPrefs.GetInt(EmbeddedStringLoader.GetString(399403));
		this.minutoSalvo = PlayerPrefs.GetInt(EmbeddedStringLoader.GetString(399421));

		// Only a stored version newer than the built-in table is worth reading from disk. Example:
		// atu 316 passes and goes on to the cache-file test; atu 0 on a first run fails and goes
		// to the built-in branch.
		if (cfgVersionAtual < this.atu && !this.modeBrasil)
		{
			string cacheName;
			// The cache file name is the MD5 of a loader string, so every place that builds the
			// path produces the same name.
			if (!this.modeBrasil)
				cacheName = PrefsStore.Md5(EmbeddedStringLoader.GetString(399408));
			else
				cacheName = PrefsStore.Md5(EmbeddedStringLoader.GetString(399561));

			// The path is persistentDataPath, a loader prefix, the hashed name and a loader
			// suffix. The remote writer and the XML reader build the same string, and all three
			// must stay in step or a file written by one is not found by the others.
			if (FileHelper.FileExists(UnityEngine.Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + cacheName + EmbeddedStringLoader.GetString(447639)))
			{
				// True asks the reader to run a remote check after a good parse, because this path
				// has not asked the server yet.
				StartCoroutine(lerArquivoSalvoXML(true));
			}
			else
			{
				// The stored version says a cache exists but the file is gone. The version is
				// therefore zeroed both in PlayerPrefs and in atu, and the remote check then
				// compares only against 314 and downloads again if the server has anything newer.
				PlayerPrefs.SetInt(EmbeddedStringLoader.GetString(399403), 0);
				this.atu = 0;
				// The built-in table is loaded before the coroutine starts, so the grid is
				// non-null while the download is in flight.
				lerArquivoSalvo();
				// StartCoroutine runs the coroutine at once up to its first yield, so a skipped
				// check sets mostraAddons before Start returns.
				StartCoroutine(lerMusiclistRemoto());
			}
		}
		else
		{
			// A stored version not above 314, including 0 on a first run or after a fallback,
			// loads the built-in table and asks the server for something newer.
			this.lerArquivoSalvo();
			StartCoroutine(lerMusiclistRemoto());
		}
	}
	
	/// <summary>
	/// Public entry for a new check. It passes the same minute test, so a call in the same minute
	/// as the last check only sets mostraAddons, unless the reachability test matches.
	/// </summary>
	public void Refresh()
	{
		StartCoroutine(lerMusiclistRemoto());
	}
	
	/// <summary>
	/// Runs at most two requests in sequence, the version text and then the list, polling each
	/// until it is done. Every path that does not start the XML reader sets mostraAddons. A
	/// successful download writes the cache, stores the version and starts the reader with
	/// checkRemoteAfter false.
	/// </summary>
	private IEnumerator lerMusiclistRemoto()
	{
		int cfg;
		string cacheName;
		WWW requesttxt;
		WWW file;

		// Local clock minute, 0 to 59. Only this number is compared, not the full time.
		int minuto = DateTime.Now.Minute;
		// The check runs when the minute differs from the last saved one, or when the name of the
		// reachability enum value equals a loader string; either condition alone is enough.
		if (this.minutoSalvo != minuto || Application.internetReachability.ToString() == EmbeddedStringLoader.GetString(444993))
		{
			// The minute is saved before the request, so a failed or declined download still
			// counts as this minute's check.
			PlayerPrefs.SetInt(EmbeddedStringLoader.GetString(399421), minuto);
			this.minutoSalvo = minuto;
			requesttxt = new WWW(this.rootCLOUD + EmbeddedStringLoader.GetString(406930));
			// WWW completes across frames. Yielding null waits one frame per poll, which keeps the
			// main thread running meanwhile.
			while (!requesttxt.isDone)
				yield return null;
			// A network failure ends the check with no change to the grid or the stored version.
			if (!string.IsNullOrEmpty(requesttxt.error))
			{
				this.mostraAddons = true;
			}
			else
			{
				int x;
				// The text must parse as an int. Empty, non-numeric or out-of-range text such as
				// 99999999999 gives cfg 0, which can never pass the next test, so no download
				// follows.
				if (int.TryParse(requesttxt.text, out x))
					cfg = int.Parse(requesttxt.text);
				else
					cfg = 0;
				// Outside modeBrasil both tests must hold. Example with atu 316: a fetched 320
				// downloads, a fetched 316 does not, and a fetched 310 also fails against 314.
				if ((cfg > cfgVersionAtual && cfg > this.atu) || this.modeBrasil)
				{
					if (!this.modeBrasil)
					{
						// First list URL, used outside modeBrasil.
						file = new WWW(this.rootCLOUD + EmbeddedStringLoader.GetString(406595));
					}
					else
					{
						file = new WWW(this.rootCLOUD + EmbeddedStringLoader.GetString(406542));
					}
					while (!file.isDone)
						yield return null;
					// A failed download leaves the old cache file, atu and the grid as they were.
					if (!string.IsNullOrEmpty(file.error))
					{
						this.mostraAddons = true;
					}
					else
					{
						// Same hashed name that Start and the XML reader use, so the file lands
						// where they look for it.
						if (!this.modeBrasil)
							cacheName = PrefsStore.Md5(EmbeddedStringLoader.GetString(399408));
						else
							cacheName = PrefsStore.Md5(EmbeddedStringLoader.GetString(399561));
						string cachePath = UnityEngine.Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + cacheName + EmbeddedStringLoader.GetString(447639);
						// The bytes are stored as received and overwrite any earlier cache.
						// Decryption happens only when the XML reader loads them.
						FileHelper.WriteAllBytes(cachePath, file.bytes);
						// A literal key, unlike the loader-derived keys elsewhere; it is written
						// here and read nowhere in this class.
						PlayerPrefs.SetInt("musListAtu", 1);
						// Stored before parsing, so the next Start sees a version above 314 and
						// takes the cache path, even if this session closes before the parse ends.
						PlayerPrefs.SetInt(EmbeddedStringLoader.GetString(399403), cfg);
						this.atu = cfg;

						// False means no further remote check after this parse; the reader sets
						// mostraAddons and atualizado instead. If the new file fails to parse, the
						// reader's fallback starts a fresh remote check.
						StartCoroutine(lerArquivoSalvoXML(false));
					}
					// The list request is released after its bytes are written, and it is released
					// on the error path as well.
					file.Dispose();
				}
				else
				{
					this.mostraAddons = true;
				}
			}
			// Released on every path that issued the version request, after any inner download has
			// finished.
			requesttxt.Dispose();
		}
		else
		{
			// A skipped check still marks the remote step as ended, so IsRemoteCheckDone turns
			// true.
			this.mostraAddons = true;
		}
		// Ends this coroutine. An XML reader started above runs on as its own coroutine.
		yield break;
	}

	/// <summary>
	/// Reads the cached list from disk through a file URL, decrypts it outside modeBrasil, and
	/// parses it into the grid. checkRemoteAfter decides whether a remote check follows a
	/// successful parse. Any failure to find the file, or a document that does not match the
	/// expected shape, falls back to the built-in list and a fresh remote check.
	/// </summary>
	private IEnumerator lerArquivoSalvoXML(bool checkRemoteAfter)
	{
		// 1 marks a document that passed both shape checks. It starts at 0, so a missing file
		// reaches the fallback at the end with no further work.
		int ifTagExists = 0;
		string buffer = string.Empty;
		XmlDocument xml = new XmlDocument();
		// With no resolver set, LoadXml does not fetch external DTDs or entities that the text
		// refers to.
		xml.XmlResolver = null;

		string cacheName;
		// Same name rule as Start and the remote writer, so the reader opens the file the writer
		// produced.
		if (!modeBrasil)
			cacheName = PrefsStore.Md5(EmbeddedStringLoader.GetString(399408));
		else
			cacheName = PrefsStore.Md5(EmbeddedStringLoader.GetString(399561));

		string expanded;
		// Without the file nothing below runs, and the flag is still 0 when the fallback test is
		// reached.
		if (FileHelper.FileExists(UnityEngine.Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + cacheName + EmbeddedStringLoader.GetString(447639)))
		{
			// WWW loads by URL, so the disk path the writer used gets a loader-string scheme
			// prefix in front.
			WWW file = new WWW(EmbeddedStringLoader.GetString(447654) + UnityEngine.Application.persistentDataPath + EmbeddedStringLoader.GetString(447640) + cacheName + EmbeddedStringLoader.GetString(447639));
			while (!file.isDone)
				yield return null;

			// Read as text, so the cipher receives a string decoded from the stored bytes.
			buffer = file.text;
			file.Dispose();
			
			// Assigned before the branch, so expanded holds a value whichever arm runs.
			expanded = string.Empty;
			if (!modeBrasil)
			{
				var salt = EmbeddedStringLoader.GetString(447679);
				// A new cipher object is created for each read and used only here.
				CatalogueCipher crypto = new CatalogueCipher();
				// Decrypt takes the file text and a salt from the loader and writes its result
				// into expanded, which the marker test then reads.
				crypto.Decrypt(buffer, salt, out expanded);
			}
			else
			{
				// In modeBrasil the file is treated as plain text and passed on unchanged.
				expanded = buffer;
			}

			// Both loader markers must appear in the text before any parse is tried. Text lacking
			// either one, such as bytes that decrypted to something else, goes straight to the
			// fallback.
			if (expanded.Contains(EmbeddedStringLoader.GetString(406581)) && expanded.Contains(EmbeddedStringLoader.GetString(406731)))
			{
				// LoadXml throws on malformed text that still contains both markers. The
				// document is then emptied, so node below is null and the fallback runs.
				try
				{
					xml.LoadXml(expanded);
				}
				catch (XmlException)
				{
					xml.RemoveAll();
				}
				// LastChild is the last top-level node of the document. If a comment or processing
				// instruction follows the root element, LastChild is that node, its name fails the
				// test below, and the fallback runs.
				XmlNode node = xml.LastChild;

				// The root must have one fixed name. No root or any other name leaves the flag at
				// 0 and triggers the fallback.
				if (node == null || node.Name != EmbeddedStringLoader.GetString(448330))
				{
					ifTagExists = 0;
				}
				else
				{
					// Set first, then cleared by any failing row. The loop does not stop at the
					// first failure, so every row is scanned. A root with no children keeps 1 and
					// yields a grid of zero rows.
					ifTagExists = 1;
					// Every child must be an element carrying each attribute read below without a
					// null check. A comment node, or a row missing one, leaves the flag at 0 before
					// the grid is replaced, and the fallback runs.
					foreach (XmlNode row in node.ChildNodes)
						foreach (int id in new int[] { 22249, 438240, 7497, 23034, 449173, 442603, 406750, 406746, 406743, 406764, 406761, 406757, 406754, 406783 })
							if (row.Attributes == null || row.Attributes[EmbeddedStringLoader.GetString(id)] == null)
								ifTagExists = 0;
				}

				// Reached only with the expected root; when the flag is 0 here, control drops
				// through to the fallback below.
				if (ifTagExists == 1)
				{
					// One row per child node of the root. Every child has been checked above to be
					// an element carrying the required attributes.
					this.musiclist = new string[node.ChildNodes.Count, 17];
					// i runs from 0 to Count minus 1 over the same child list the check walked.
					// Example: a root with three rows gives a 3 by 17 grid.
					for (int i = 0; i < node.ChildNodes.Count; i++)
					{
						// Required attributes are read without a null check; the check above has
						// found each one on every row.
						this.musiclist[i, 0] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(22249)].Value;
						this.musiclist[i, 1] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(438240)].Value;
						// Column 2 is not read from the file. Every row gets id 33487, the same
						// value the built-in table puts in column 2.
						this.musiclist[i, 2] = EmbeddedStringLoader.GetString(33487);
						this.musiclist[i, 3] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(7497)].Value;
						// Column 4 is optional. When the attribute is absent, the cell stays null
						// from the new array, whereas the built-in table puts an empty string
						// there.
						if (node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(452311)] != null)
						{
							this.musiclist[i, 4] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(452311)].Value;
						}
						this.musiclist[i, 5] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(23034)].Value;
						this.musiclist[i, 6] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(449173)].Value;
						this.musiclist[i, 7] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(442603)].Value;
						// Column 8 is optional in the same way and stays null when the attribute
						// is absent.
						if (node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(406723)] != null)
						{
							this.musiclist[i, 8] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(406723)].Value;
						}
						this.musiclist[i, 9] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(406750)].Value;
						this.musiclist[i, 10] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(406746)].Value;
						this.musiclist[i, 11] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(406743)].Value;
						this.musiclist[i, 12] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(406764)].Value;
						this.musiclist[i, 13] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(406761)].Value;
						this.musiclist[i, 14] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(406757)].Value;
						this.musiclist[i, 15] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(406754)].Value;
						this.musiclist[i, 16] = node.ChildNodes.Item(i).Attributes[EmbeddedStringLoader.GetString(406783)].Value;
					}
					// Set after every row is written. No yield falls between the allocation and
					// this line, so no other code on the main thread sees a part-filled grid.
					this.listaCarregada = true;

					// True on the Start path with a valid cache, which still has to ask the server
					// for a newer version.
					if (checkRemoteAfter)
					{
						StartCoroutine(lerMusiclistRemoto());
					}
					else
					{
						// A downloaded list has been parsed, so the remote step ends here and both
						// flags are raised.
						this.mostraAddons = true;
						this.atualizado = true;
					}
				}
			}
			else
			{
				// The markers are missing and the flag was never changed; setting 0 here makes the
				// fallback explicit.
				ifTagExists = 0;
			}
		}
		
		// Every failure above, from a missing file to a row without a required attribute, reaches
		// this point with the flag at 0.
		if (ifTagExists == 0)
		{
			// Only the stored preference is zeroed; atu keeps its value for this session's check.
			// Example: atu 320, a corrupt cache and a server at 320 give no download now, but the
			// next Start reads 0, loads the built-in table and downloads.
			PlayerPrefs.SetInt(EmbeddedStringLoader.GetString(399403), 0);
			// The built-in table replaces whatever grid existed, including one left by an earlier
			// parse.
			lerArquivoSalvo();
			// Each fallback starts a new check, which runs only if the minute differs from the
			// last check or the reachability test matches.
			StartCoroutine(lerMusiclistRemoto());
		}
	}

	/// <summary>
	/// Replaces the grid with the built-in table, writing all 17 cells of each of its 191 rows in
	/// one call with no yield. Start and the XML reader's fallback call it.
	/// </summary>
	private void lerArquivoSalvo()
	{
		// Every row below sets all 17 cells. Column 2 is 33487 in every row. Column 4 is the empty
		// string and column 8 is 33487 in all rows but 185. The row comments name only cells that
		// differ from these defaults, which are 33487 in columns 10, 11, 12, 14, 15 and 16 and the
		// empty string in columns 9 and 13. Columns 3, 6 and 7 are always named.
		this.musiclist = new string[191, 17];
		// Row 0 shares its column 1 id 399570 with rows 1, 5, 9, 19, 29, 44, 59, 102, 129 and 179.
		// Its columns 3, 6 and 7 hold 33487 and column 5 holds 46560; columns 9 to 16 keep the
		// defaults.
		this.musiclist[0, 0] = EmbeddedStringLoader.GetString(399581);
		this.musiclist[0, 1] = EmbeddedStringLoader.GetString(399570);
		this.musiclist[0, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[0, 3] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[0, 4] = string.Empty;
		this.musiclist[0, 5] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[0, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[0, 7] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[0, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[0, 9] = string.Empty;
		this.musiclist[0, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[0, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[0, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[0, 13] = string.Empty;
		this.musiclist[0, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[0, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[0, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 1 has the same column 1 as row 0. It has 33487 in columns 3 and 7 and 399611 in
		// column 6, and defaults from column 9 on.
		this.musiclist[1, 0] = EmbeddedStringLoader.GetString(399595);
		this.musiclist[1, 1] = EmbeddedStringLoader.GetString(399570);
		this.musiclist[1, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[1, 3] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[1, 4] = string.Empty;
		this.musiclist[1, 5] = EmbeddedStringLoader.GetString(399608);
		this.musiclist[1, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[1, 7] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[1, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[1, 9] = string.Empty;
		this.musiclist[1, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[1, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[1, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[1, 13] = string.Empty;
		this.musiclist[1, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[1, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[1, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 2: column 1 is 399494, shared with row 17, and column 6 is 41894; columns 3 and 7
		// stay at 33487.
		this.musiclist[2, 0] = EmbeddedStringLoader.GetString(399606);
		this.musiclist[2, 1] = EmbeddedStringLoader.GetString(399494);
		this.musiclist[2, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[2, 3] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[2, 4] = string.Empty;
		this.musiclist[2, 5] = EmbeddedStringLoader.GetString(399512);
		this.musiclist[2, 6] = EmbeddedStringLoader.GetString(41894);
		this.musiclist[2, 7] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[2, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[2, 9] = string.Empty;
		this.musiclist[2, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[2, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[2, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[2, 13] = string.Empty;
		this.musiclist[2, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[2, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[2, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 3: column 5 takes 41890 and column 6 takes 41892, the two ids that later rows use in
		// column 3. Its column 1 (399520) recurs in rows 16, 32 and 53.
		this.musiclist[3, 0] = EmbeddedStringLoader.GetString(399515);
		this.musiclist[3, 1] = EmbeddedStringLoader.GetString(399520);
		this.musiclist[3, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[3, 3] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[3, 4] = string.Empty;
		this.musiclist[3, 5] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[3, 6] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[3, 7] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[3, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[3, 9] = string.Empty;
		this.musiclist[3, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[3, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[3, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[3, 13] = string.Empty;
		this.musiclist[3, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[3, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[3, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 4 is the first row with a column 3 other than 33487 (46560) and the first with 46560
		// in column 7. Column 6 is 41000, and column 1 (400204) recurs in rows 21, 33, 50 and 67.
		this.musiclist[4, 0] = EmbeddedStringLoader.GetString(399550);
		this.musiclist[4, 1] = EmbeddedStringLoader.GetString(400204);
		this.musiclist[4, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[4, 3] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[4, 4] = string.Empty;
		this.musiclist[4, 5] = EmbeddedStringLoader.GetString(13545);
		this.musiclist[4, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[4, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[4, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[4, 9] = string.Empty;
		this.musiclist[4, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[4, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[4, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[4, 13] = string.Empty;
		this.musiclist[4, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[4, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[4, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 5: column 3 is 41002, column 5 is 41000, column 6 is 33487 and column 7 is 46560,
		// with defaults from column 9. Column 1 matches row 0.
		this.musiclist[5, 0] = EmbeddedStringLoader.GetString(400192);
		this.musiclist[5, 1] = EmbeddedStringLoader.GetString(399570);
		this.musiclist[5, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[5, 3] = EmbeddedStringLoader.GetString(41002);
		this.musiclist[5, 4] = string.Empty;
		this.musiclist[5, 5] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[5, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[5, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[5, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[5, 9] = string.Empty;
		this.musiclist[5, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[5, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[5, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[5, 13] = string.Empty;
		this.musiclist[5, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[5, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[5, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 6 is the first row with extra data. Column 7 is 41000, and columns 9, 10, 13, 14 and
		// 16 carry their own ids while 11, 12 and 15 stay at 33487. Column 3 switches to 41892
		// here and keeps it through row 9. Column 1 (400229) recurs in rows 68, 112 and 175.
		this.musiclist[6, 0] = EmbeddedStringLoader.GetString(400215);
		this.musiclist[6, 1] = EmbeddedStringLoader.GetString(400229);
		this.musiclist[6, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[6, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[6, 4] = string.Empty;
		this.musiclist[6, 5] = EmbeddedStringLoader.GetString(400227);
		this.musiclist[6, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[6, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[6, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[6, 9] = EmbeddedStringLoader.GetString(400248);
		this.musiclist[6, 10] = EmbeddedStringLoader.GetString(400140);
		this.musiclist[6, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[6, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[6, 13] = EmbeddedStringLoader.GetString(400137);
		this.musiclist[6, 14] = EmbeddedStringLoader.GetString(400157);
		this.musiclist[6, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[6, 16] = EmbeddedStringLoader.GetString(400154);

		// Row 7: column 6 is 400181, an id that many later rows use in column 6. Column 7 is 46560
		// and everything from column 9 on is default. Column 1 (400167) recurs in rows 20, 30, 47,
		// 65, 111 and 133.
		this.musiclist[7, 0] = EmbeddedStringLoader.GetString(400144);
		this.musiclist[7, 1] = EmbeddedStringLoader.GetString(400167);
		this.musiclist[7, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[7, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[7, 4] = string.Empty;
		this.musiclist[7, 5] = EmbeddedStringLoader.GetString(400186);
		this.musiclist[7, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[7, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[7, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[7, 9] = string.Empty;
		this.musiclist[7, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[7, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[7, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[7, 13] = string.Empty;
		this.musiclist[7, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[7, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[7, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 8: column 3 is 41892, column 6 is 33487 and column 7 is 46560, with defaults from
		// column 9.
		this.musiclist[8, 0] = EmbeddedStringLoader.GetString(400176);
		this.musiclist[8, 1] = EmbeddedStringLoader.GetString(400349);
		this.musiclist[8, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[8, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[8, 4] = string.Empty;
		this.musiclist[8, 5] = EmbeddedStringLoader.GetString(400343);
		this.musiclist[8, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[8, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[8, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[8, 9] = string.Empty;
		this.musiclist[8, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[8, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[8, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[8, 13] = string.Empty;
		this.musiclist[8, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[8, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[8, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 9: column 5 takes the low id 13550, as rows 4, 44 and 179 take 13545, 13540 and
		// 13543 there. Column 6 is 41000 and column 7 is 46560.
		this.musiclist[9, 0] = EmbeddedStringLoader.GetString(400338);
		this.musiclist[9, 1] = EmbeddedStringLoader.GetString(399570);
		this.musiclist[9, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[9, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[9, 4] = string.Empty;
		this.musiclist[9, 5] = EmbeddedStringLoader.GetString(13550);
		this.musiclist[9, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[9, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[9, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[9, 9] = string.Empty;
		this.musiclist[9, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[9, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[9, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[9, 13] = string.Empty;
		this.musiclist[9, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[9, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[9, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 10: column 3 becomes 41890, which every row from 10 to 67 uses. Like row 6, it fills
		// columns 9, 10, 13, 14 and 16 and has 41000 in column 7. Column 1 (400371) recurs in rows
		// 46, 79, 135 and 182.
		this.musiclist[10, 0] = EmbeddedStringLoader.GetString(400359);
		this.musiclist[10, 1] = EmbeddedStringLoader.GetString(400371);
		this.musiclist[10, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[10, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[10, 4] = string.Empty;
		this.musiclist[10, 5] = EmbeddedStringLoader.GetString(400257);
		this.musiclist[10, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[10, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[10, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[10, 9] = EmbeddedStringLoader.GetString(400286);
		this.musiclist[10, 10] = EmbeddedStringLoader.GetString(400274);
		this.musiclist[10, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[10, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[10, 13] = EmbeddedStringLoader.GetString(400303);
		this.musiclist[10, 14] = EmbeddedStringLoader.GetString(400291);
		this.musiclist[10, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[10, 16] = EmbeddedStringLoader.GetString(400312);

		// Row 11: column 6 is 41002 and column 7 is 46560, with defaults from column 9. Column 1
		// (399944) recurs in rows 26, 35 and 56.
		this.musiclist[11, 0] = EmbeddedStringLoader.GetString(400310);
		this.musiclist[11, 1] = EmbeddedStringLoader.GetString(399944);
		this.musiclist[11, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[11, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[11, 4] = string.Empty;
		this.musiclist[11, 5] = EmbeddedStringLoader.GetString(399937);
		this.musiclist[11, 6] = EmbeddedStringLoader.GetString(41002);
		this.musiclist[11, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[11, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[11, 9] = string.Empty;
		this.musiclist[11, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[11, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[11, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[11, 13] = string.Empty;
		this.musiclist[11, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[11, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[11, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 12 puts 46560 in both column 6 and column 7; its column 1 (399980) recurs in row
		// 128.
		this.musiclist[12, 0] = EmbeddedStringLoader.GetString(399964);
		this.musiclist[12, 1] = EmbeddedStringLoader.GetString(399980);
		this.musiclist[12, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[12, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[12, 4] = string.Empty;
		this.musiclist[12, 5] = EmbeddedStringLoader.GetString(399978);
		this.musiclist[12, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[12, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[12, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[12, 9] = string.Empty;
		this.musiclist[12, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[12, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[12, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[12, 13] = string.Empty;
		this.musiclist[12, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[12, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[12, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 13: column 6 is 33487 and column 7 is 46560; column 1 (399994) matches row 27.
		this.musiclist[13, 0] = EmbeddedStringLoader.GetString(399973);
		this.musiclist[13, 1] = EmbeddedStringLoader.GetString(399994);
		this.musiclist[13, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[13, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[13, 4] = string.Empty;
		this.musiclist[13, 5] = EmbeddedStringLoader.GetString(399985);
		this.musiclist[13, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[13, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[13, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[13, 9] = string.Empty;
		this.musiclist[13, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[13, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[13, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[13, 13] = string.Empty;
		this.musiclist[13, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[13, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[13, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 14 fills columns 9, 10, 13 and 14 but leaves 16 at 33487. Its column 10 id 399909 is
		// shared with rows 18, 58, 61, 70, 120, 145 and 160, and with column 14 of row 86. Column
		// 1 (399874) recurs in rows 52, 95 and 156.
		this.musiclist[14, 0] = EmbeddedStringLoader.GetString(399884);
		this.musiclist[14, 1] = EmbeddedStringLoader.GetString(399874);
		this.musiclist[14, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[14, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[14, 4] = string.Empty;
		this.musiclist[14, 5] = EmbeddedStringLoader.GetString(399892);
		this.musiclist[14, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[14, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[14, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[14, 9] = EmbeddedStringLoader.GetString(399889);
		this.musiclist[14, 10] = EmbeddedStringLoader.GetString(399909);
		this.musiclist[14, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[14, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[14, 13] = EmbeddedStringLoader.GetString(399906);
		this.musiclist[14, 14] = EmbeddedStringLoader.GetString(399926);
		this.musiclist[14, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[14, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 15: 46560 in columns 6 and 7, and defaults from column 9.
		this.musiclist[15, 0] = EmbeddedStringLoader.GetString(399923);
		this.musiclist[15, 1] = EmbeddedStringLoader.GetString(400088);
		this.musiclist[15, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[15, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[15, 4] = string.Empty;
		this.musiclist[15, 5] = EmbeddedStringLoader.GetString(400109);
		this.musiclist[15, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[15, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[15, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[15, 9] = string.Empty;
		this.musiclist[15, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[15, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[15, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[15, 13] = string.Empty;
		this.musiclist[15, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[15, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[15, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 16: column 5 uses the low id 40994, which rows 156 and 183 carry in column 11.
		// Columns 6 and 7 are both 46560.
		this.musiclist[16, 0] = EmbeddedStringLoader.GetString(400104);
		this.musiclist[16, 1] = EmbeddedStringLoader.GetString(399520);
		this.musiclist[16, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[16, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[16, 4] = string.Empty;
		this.musiclist[16, 5] = EmbeddedStringLoader.GetString(40994);
		this.musiclist[16, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[16, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[16, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[16, 9] = string.Empty;
		this.musiclist[16, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[16, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[16, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[16, 13] = string.Empty;
		this.musiclist[16, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[16, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[16, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 17: column 6 is 41000 and column 7 is 46560; column 1 repeats row 2's 399494.
		this.musiclist[17, 0] = EmbeddedStringLoader.GetString(400123);
		this.musiclist[17, 1] = EmbeddedStringLoader.GetString(399494);
		this.musiclist[17, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[17, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[17, 4] = string.Empty;
		this.musiclist[17, 5] = EmbeddedStringLoader.GetString(400011);
		this.musiclist[17, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[17, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[17, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[17, 9] = string.Empty;
		this.musiclist[17, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[17, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[17, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[17, 13] = string.Empty;
		this.musiclist[17, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[17, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[17, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 18: column 7 is 41000, columns 9, 10, 13 and 14 are filled and 16 stays at 33487.
		// Column 1 (400026) recurs in rows 92 and 140.
		this.musiclist[18, 0] = EmbeddedStringLoader.GetString(400006);
		this.musiclist[18, 1] = EmbeddedStringLoader.GetString(400026);
		this.musiclist[18, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[18, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[18, 4] = string.Empty;
		this.musiclist[18, 5] = EmbeddedStringLoader.GetString(400032);
		this.musiclist[18, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[18, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[18, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[18, 9] = EmbeddedStringLoader.GetString(400061);
		this.musiclist[18, 10] = EmbeddedStringLoader.GetString(399909);
		this.musiclist[18, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[18, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[18, 13] = EmbeddedStringLoader.GetString(400049);
		this.musiclist[18, 14] = EmbeddedStringLoader.GetString(400709);
		this.musiclist[18, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[18, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 19: columns 6 and 7 are both 46560; column 1 matches row 0.
		this.musiclist[19, 0] = EmbeddedStringLoader.GetString(400706);
		this.musiclist[19, 1] = EmbeddedStringLoader.GetString(399570);
		this.musiclist[19, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[19, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[19, 4] = string.Empty;
		this.musiclist[19, 5] = EmbeddedStringLoader.GetString(400731);
		this.musiclist[19, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[19, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[19, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[19, 9] = string.Empty;
		this.musiclist[19, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[19, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[19, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[19, 13] = string.Empty;
		this.musiclist[19, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[19, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[19, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 20: column 6 is 400181 and column 7 is 46560, with only defaults after column 8.
		this.musiclist[20, 0] = EmbeddedStringLoader.GetString(400726);
		this.musiclist[20, 1] = EmbeddedStringLoader.GetString(400167);
		this.musiclist[20, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[20, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[20, 4] = string.Empty;
		this.musiclist[20, 5] = EmbeddedStringLoader.GetString(400736);
		this.musiclist[20, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[20, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[20, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[20, 9] = string.Empty;
		this.musiclist[20, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[20, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[20, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[20, 13] = string.Empty;
		this.musiclist[20, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[20, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[20, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 21: column 6 is 33487 and column 7 is 46560.
		this.musiclist[21, 0] = EmbeddedStringLoader.GetString(400739);
		this.musiclist[21, 1] = EmbeddedStringLoader.GetString(400204);
		this.musiclist[21, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[21, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[21, 4] = string.Empty;
		this.musiclist[21, 5] = EmbeddedStringLoader.GetString(400755);
		this.musiclist[21, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[21, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[21, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[21, 9] = string.Empty;
		this.musiclist[21, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[21, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[21, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[21, 13] = string.Empty;
		this.musiclist[21, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[21, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[21, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 22: columns 9, 10, 13 and 14 are filled, and column 14 repeats its column 10 id
		// 400140, which row 6 also has in column 10. Column 6 is 41892. Column 1 (400643) recurs
		// in rows 73 and 118.
		this.musiclist[22, 0] = EmbeddedStringLoader.GetString(400654);
		this.musiclist[22, 1] = EmbeddedStringLoader.GetString(400643);
		this.musiclist[22, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[22, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[22, 4] = string.Empty;
		this.musiclist[22, 5] = EmbeddedStringLoader.GetString(400660);
		this.musiclist[22, 6] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[22, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[22, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[22, 9] = EmbeddedStringLoader.GetString(400657);
		this.musiclist[22, 10] = EmbeddedStringLoader.GetString(400140);
		this.musiclist[22, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[22, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[22, 13] = EmbeddedStringLoader.GetString(400677);
		this.musiclist[22, 14] = EmbeddedStringLoader.GetString(400140);
		this.musiclist[22, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[22, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 23: column 5 takes 41892, the id that fills column 3 of many rows. Column 6 is
		// 400181 and column 7 is 46560. Column 1 (400847) recurs in rows 36 and 62.
		this.musiclist[23, 0] = EmbeddedStringLoader.GetString(400697);
		this.musiclist[23, 1] = EmbeddedStringLoader.GetString(400847);
		this.musiclist[23, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[23, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[23, 4] = string.Empty;
		this.musiclist[23, 5] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[23, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[23, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[23, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[23, 9] = string.Empty;
		this.musiclist[23, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[23, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[23, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[23, 13] = string.Empty;
		this.musiclist[23, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[23, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[23, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 24: columns 6 and 7 are both 46560, followed by defaults.
		this.musiclist[24, 0] = EmbeddedStringLoader.GetString(400835);
		this.musiclist[24, 1] = EmbeddedStringLoader.GetString(400849);
		this.musiclist[24, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[24, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[24, 4] = string.Empty;
		this.musiclist[24, 5] = EmbeddedStringLoader.GetString(400866);
		this.musiclist[24, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[24, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[24, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[24, 9] = string.Empty;
		this.musiclist[24, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[24, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[24, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[24, 13] = string.Empty;
		this.musiclist[24, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[24, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[24, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 25 fills columns 9, 10, 13, 14 and 16. Its column 10 id 400790 reappears in rows 28,
		// 92, 97, 154, 157 and 158, and in column 14 of row 80. Column 1 (400881) recurs in rows
		// 76, 104 and 190.
		this.musiclist[25, 0] = EmbeddedStringLoader.GetString(400893);
		this.musiclist[25, 1] = EmbeddedStringLoader.GetString(400881);
		this.musiclist[25, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[25, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[25, 4] = string.Empty;
		this.musiclist[25, 5] = EmbeddedStringLoader.GetString(400773);
		this.musiclist[25, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[25, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[25, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[25, 9] = EmbeddedStringLoader.GetString(400770);
		this.musiclist[25, 10] = EmbeddedStringLoader.GetString(400790);
		this.musiclist[25, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[25, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[25, 13] = EmbeddedStringLoader.GetString(400787);
		this.musiclist[25, 14] = EmbeddedStringLoader.GetString(400807);
		this.musiclist[25, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[25, 16] = EmbeddedStringLoader.GetString(400828);

		// Row 26: column 6 is 41000 and column 7 is 46560.
		this.musiclist[26, 0] = EmbeddedStringLoader.GetString(400826);
		this.musiclist[26, 1] = EmbeddedStringLoader.GetString(399944);
		this.musiclist[26, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[26, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[26, 4] = string.Empty;
		this.musiclist[26, 5] = EmbeddedStringLoader.GetString(400457);
		this.musiclist[26, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[26, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[26, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[26, 9] = string.Empty;
		this.musiclist[26, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[26, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[26, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[26, 13] = string.Empty;
		this.musiclist[26, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[26, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[26, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 27: column 6 is 399611 and column 7 is 46560; column 1 is the same as row 13's.
		this.musiclist[27, 0] = EmbeddedStringLoader.GetString(400452);
		this.musiclist[27, 1] = EmbeddedStringLoader.GetString(399994);
		this.musiclist[27, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[27, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[27, 4] = string.Empty;
		this.musiclist[27, 5] = EmbeddedStringLoader.GetString(400473);
		this.musiclist[27, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[27, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[27, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[27, 9] = string.Empty;
		this.musiclist[27, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[27, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[27, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[27, 13] = string.Empty;
		this.musiclist[27, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[27, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[27, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 28: columns 9, 10, 13 and 14 are filled and column 6 is 33487. Column 14 reuses
		// 400140 from rows 6 and 22. Column 1 (400493) recurs in rows 55, 85, 127 and 184.
		this.musiclist[28, 0] = EmbeddedStringLoader.GetString(400468);
		this.musiclist[28, 1] = EmbeddedStringLoader.GetString(400493);
		this.musiclist[28, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[28, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[28, 4] = string.Empty;
		this.musiclist[28, 5] = EmbeddedStringLoader.GetString(400510);
		this.musiclist[28, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[28, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[28, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[28, 9] = EmbeddedStringLoader.GetString(400507);
		this.musiclist[28, 10] = EmbeddedStringLoader.GetString(400790);
		this.musiclist[28, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[28, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[28, 13] = EmbeddedStringLoader.GetString(400399);
		this.musiclist[28, 14] = EmbeddedStringLoader.GetString(400140);
		this.musiclist[28, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[28, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 29: 46560 in columns 6 and 7.
		this.musiclist[29, 0] = EmbeddedStringLoader.GetString(400387);
		this.musiclist[29, 1] = EmbeddedStringLoader.GetString(399570);
		this.musiclist[29, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[29, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[29, 4] = string.Empty;
		this.musiclist[29, 5] = EmbeddedStringLoader.GetString(400404);
		this.musiclist[29, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[29, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[29, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[29, 9] = string.Empty;
		this.musiclist[29, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[29, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[29, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[29, 13] = string.Empty;
		this.musiclist[29, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[29, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[29, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 30: 46560 in columns 6 and 7; column 1 matches row 7.
		this.musiclist[30, 0] = EmbeddedStringLoader.GetString(400407);
		this.musiclist[30, 1] = EmbeddedStringLoader.GetString(400167);
		this.musiclist[30, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[30, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[30, 4] = string.Empty;
		this.musiclist[30, 5] = EmbeddedStringLoader.GetString(400426);
		this.musiclist[30, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[30, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[30, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[30, 9] = string.Empty;
		this.musiclist[30, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[30, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[30, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[30, 13] = string.Empty;
		this.musiclist[30, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[30, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[30, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 31 is the first row with column 11 off the default (40998). It also fills columns 9,
		// 10, 13 and 14 and has 41888 in column 6. Column 1 (400432) recurs in rows 69, 107 and
		// 164.
		this.musiclist[31, 0] = EmbeddedStringLoader.GetString(400421);
		this.musiclist[31, 1] = EmbeddedStringLoader.GetString(400432);
		this.musiclist[31, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[31, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[31, 4] = string.Empty;
		this.musiclist[31, 5] = EmbeddedStringLoader.GetString(400578);
		this.musiclist[31, 6] = EmbeddedStringLoader.GetString(41888);
		this.musiclist[31, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[31, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[31, 9] = EmbeddedStringLoader.GetString(400607);
		this.musiclist[31, 10] = EmbeddedStringLoader.GetString(400595);
		this.musiclist[31, 11] = EmbeddedStringLoader.GetString(40998);
		this.musiclist[31, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[31, 13] = EmbeddedStringLoader.GetString(400616);
		this.musiclist[31, 14] = EmbeddedStringLoader.GetString(400636);
		this.musiclist[31, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[31, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 32: column 5 is 41917, column 6 is 41002 and column 7 is 46560.
		this.musiclist[32, 0] = EmbeddedStringLoader.GetString(400633);
		this.musiclist[32, 1] = EmbeddedStringLoader.GetString(399520);
		this.musiclist[32, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[32, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[32, 4] = string.Empty;
		this.musiclist[32, 5] = EmbeddedStringLoader.GetString(41917);
		this.musiclist[32, 6] = EmbeddedStringLoader.GetString(41002);
		this.musiclist[32, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[32, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[32, 9] = string.Empty;
		this.musiclist[32, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[32, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[32, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[32, 13] = string.Empty;
		this.musiclist[32, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[32, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[32, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 33: column 6 is 33487 and column 7 is 46560.
		this.musiclist[33, 0] = EmbeddedStringLoader.GetString(400520);
		this.musiclist[33, 1] = EmbeddedStringLoader.GetString(400204);
		this.musiclist[33, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[33, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[33, 4] = string.Empty;
		this.musiclist[33, 5] = EmbeddedStringLoader.GetString(400514);
		this.musiclist[33, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[33, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[33, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[33, 9] = string.Empty;
		this.musiclist[33, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[33, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[33, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[33, 13] = string.Empty;
		this.musiclist[33, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[33, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[33, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 34: column 6 is 400548, an id that rows 61, 62, 69, 80, 114, 124, 173 and 190 reuse
		// there. Columns 9, 10, 13 and 14 are filled. Column 1 (400539) recurs in rows 70, 82 and
		// 122.
		this.musiclist[34, 0] = EmbeddedStringLoader.GetString(400541);
		this.musiclist[34, 1] = EmbeddedStringLoader.GetString(400539);
		this.musiclist[34, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[34, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[34, 4] = string.Empty;
		this.musiclist[34, 5] = EmbeddedStringLoader.GetString(400559);
		this.musiclist[34, 6] = EmbeddedStringLoader.GetString(400548);
		this.musiclist[34, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[34, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[34, 9] = EmbeddedStringLoader.GetString(400551);
		this.musiclist[34, 10] = EmbeddedStringLoader.GetString(400571);
		this.musiclist[34, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[34, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[34, 13] = EmbeddedStringLoader.GetString(400560);
		this.musiclist[34, 14] = EmbeddedStringLoader.GetString(401220);
		this.musiclist[34, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[34, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 35: column 6 is 33487 and column 7 is 46560.
		this.musiclist[35, 0] = EmbeddedStringLoader.GetString(401217);
		this.musiclist[35, 1] = EmbeddedStringLoader.GetString(399944);
		this.musiclist[35, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[35, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[35, 4] = string.Empty;
		this.musiclist[35, 5] = EmbeddedStringLoader.GetString(401234);
		this.musiclist[35, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[35, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[35, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[35, 9] = string.Empty;
		this.musiclist[35, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[35, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[35, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[35, 13] = string.Empty;
		this.musiclist[35, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[35, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[35, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 36: column 5 holds 40992, which rows 46 and 112 use in column 6. Column 6 is 41000.
		this.musiclist[36, 0] = EmbeddedStringLoader.GetString(401261);
		this.musiclist[36, 1] = EmbeddedStringLoader.GetString(400847);
		this.musiclist[36, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[36, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[36, 4] = string.Empty;
		this.musiclist[36, 5] = EmbeddedStringLoader.GetString(40992);
		this.musiclist[36, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[36, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[36, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[36, 9] = string.Empty;
		this.musiclist[36, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[36, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[36, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[36, 13] = string.Empty;
		this.musiclist[36, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[36, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[36, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 37: column 6 is 400181, column 7 is 41000, and columns 9, 10, 13 and 14 are filled.
		// Column 1 (401160) recurs in rows 66, 91, 120 and 144.
		this.musiclist[37, 0] = EmbeddedStringLoader.GetString(401278);
		this.musiclist[37, 1] = EmbeddedStringLoader.GetString(401160);
		this.musiclist[37, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[37, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[37, 4] = string.Empty;
		this.musiclist[37, 5] = EmbeddedStringLoader.GetString(401180);
		this.musiclist[37, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[37, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[37, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[37, 9] = EmbeddedStringLoader.GetString(401177);
		this.musiclist[37, 10] = EmbeddedStringLoader.GetString(401197);
		this.musiclist[37, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[37, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[37, 13] = EmbeddedStringLoader.GetString(401194);
		this.musiclist[37, 14] = EmbeddedStringLoader.GetString(401214);
		this.musiclist[37, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[37, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 38: columns 6 and 7 are both 46560.
		this.musiclist[38, 0] = EmbeddedStringLoader.GetString(401211);
		this.musiclist[38, 1] = EmbeddedStringLoader.GetString(401200);
		this.musiclist[38, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[38, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[38, 4] = string.Empty;
		this.musiclist[38, 5] = EmbeddedStringLoader.GetString(401354);
		this.musiclist[38, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[38, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[38, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[38, 9] = string.Empty;
		this.musiclist[38, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[38, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[38, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[38, 13] = string.Empty;
		this.musiclist[38, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[38, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[38, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 39: column 6 is 400181 and column 7 is 46560. Column 1 (401366) recurs in rows 51
		// and 141.
		this.musiclist[39, 0] = EmbeddedStringLoader.GetString(401349);
		this.musiclist[39, 1] = EmbeddedStringLoader.GetString(401366);
		this.musiclist[39, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[39, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[39, 4] = string.Empty;
		this.musiclist[39, 5] = EmbeddedStringLoader.GetString(401389);
		this.musiclist[39, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[39, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[39, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[39, 9] = string.Empty;
		this.musiclist[39, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[39, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[39, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[39, 13] = string.Empty;
		this.musiclist[39, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[39, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[39, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 40: column 6 is 46560 but column 7 is 41000, and columns 9, 10, 13 and 14 are
		// filled. Its column 10 id 401283 reappears in rows 77, 119 and 156.
		this.musiclist[40, 0] = EmbeddedStringLoader.GetString(401384);
		this.musiclist[40, 1] = EmbeddedStringLoader.GetString(401402);
		this.musiclist[40, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[40, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[40, 4] = string.Empty;
		this.musiclist[40, 5] = EmbeddedStringLoader.GetString(401394);
		this.musiclist[40, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[40, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[40, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[40, 9] = EmbeddedStringLoader.GetString(401295);
		this.musiclist[40, 10] = EmbeddedStringLoader.GetString(401283);
		this.musiclist[40, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[40, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[40, 13] = EmbeddedStringLoader.GetString(401304);
		this.musiclist[40, 14] = EmbeddedStringLoader.GetString(401324);
		this.musiclist[40, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[40, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 41: column 6 is 400181 and column 7 is 46560; column 1 (401313) is shared with row
		// 57.
		this.musiclist[41, 0] = EmbeddedStringLoader.GetString(401321);
		this.musiclist[41, 1] = EmbeddedStringLoader.GetString(401313);
		this.musiclist[41, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[41, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[41, 4] = string.Empty;
		this.musiclist[41, 5] = EmbeddedStringLoader.GetString(401338);
		this.musiclist[41, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[41, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[41, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[41, 9] = string.Empty;
		this.musiclist[41, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[41, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[41, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[41, 13] = string.Empty;
		this.musiclist[41, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[41, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[41, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 42: column 6 is 400181 and column 7 is 46560, followed by defaults.
		this.musiclist[42, 0] = EmbeddedStringLoader.GetString(401333);
		this.musiclist[42, 1] = EmbeddedStringLoader.GetString(400971);
		this.musiclist[42, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[42, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[42, 4] = string.Empty;
		this.musiclist[42, 5] = EmbeddedStringLoader.GetString(400986);
		this.musiclist[42, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[42, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[42, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[42, 9] = string.Empty;
		this.musiclist[42, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[42, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[42, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[42, 13] = string.Empty;
		this.musiclist[42, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[42, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[42, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 43 fills more of columns 9 to 16 than any other row: 9, 10, 11 and 13 to 16. Column
		// 15 repeats column 11 (40996) and column 16 repeats column 10 (400927). Column 1 (400998)
		// recurs in rows 72 and 110.
		this.musiclist[43, 0] = EmbeddedStringLoader.GetString(400981);
		this.musiclist[43, 1] = EmbeddedStringLoader.GetString(400998);
		this.musiclist[43, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[43, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[43, 4] = string.Empty;
		this.musiclist[43, 5] = EmbeddedStringLoader.GetString(400910);
		this.musiclist[43, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[43, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[43, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[43, 9] = EmbeddedStringLoader.GetString(400907);
		this.musiclist[43, 10] = EmbeddedStringLoader.GetString(400927);
		this.musiclist[43, 11] = EmbeddedStringLoader.GetString(40996);
		this.musiclist[43, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[43, 13] = EmbeddedStringLoader.GetString(400916);
		this.musiclist[43, 14] = EmbeddedStringLoader.GetString(400936);
		this.musiclist[43, 15] = EmbeddedStringLoader.GetString(40996);
		this.musiclist[43, 16] = EmbeddedStringLoader.GetString(400927);

		// Row 44: column 5 is 13540, and columns 6 and 7 are 46560.
		this.musiclist[44, 0] = EmbeddedStringLoader.GetString(400933);
		this.musiclist[44, 1] = EmbeddedStringLoader.GetString(399570);
		this.musiclist[44, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[44, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[44, 4] = string.Empty;
		this.musiclist[44, 5] = EmbeddedStringLoader.GetString(13540);
		this.musiclist[44, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[44, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[44, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[44, 9] = string.Empty;
		this.musiclist[44, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[44, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[44, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[44, 13] = string.Empty;
		this.musiclist[44, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[44, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[44, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 45: column 6 is 399611 and column 7 is 46560.
		this.musiclist[45, 0] = EmbeddedStringLoader.GetString(400959);
		this.musiclist[45, 1] = EmbeddedStringLoader.GetString(401097);
		this.musiclist[45, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[45, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[45, 4] = string.Empty;
		this.musiclist[45, 5] = EmbeddedStringLoader.GetString(401114);
		this.musiclist[45, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[45, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[45, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[45, 9] = string.Empty;
		this.musiclist[45, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[45, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[45, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[45, 13] = string.Empty;
		this.musiclist[45, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[45, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[45, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 46: column 6 is 40992 and column 11 is 41002, and columns 9, 10, 13, 14 and 16 are
		// filled; columns 12 and 15 stay at 33487.
		this.musiclist[46, 0] = EmbeddedStringLoader.GetString(401109);
		this.musiclist[46, 1] = EmbeddedStringLoader.GetString(400371);
		this.musiclist[46, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[46, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[46, 4] = string.Empty;
		this.musiclist[46, 5] = EmbeddedStringLoader.GetString(401123);
		this.musiclist[46, 6] = EmbeddedStringLoader.GetString(40992);
		this.musiclist[46, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[46, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[46, 9] = EmbeddedStringLoader.GetString(401144);
		this.musiclist[46, 10] = EmbeddedStringLoader.GetString(401036);
		this.musiclist[46, 11] = EmbeddedStringLoader.GetString(41002);
		this.musiclist[46, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[46, 13] = EmbeddedStringLoader.GetString(401033);
		this.musiclist[46, 14] = EmbeddedStringLoader.GetString(401053);
		this.musiclist[46, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[46, 16] = EmbeddedStringLoader.GetString(401050);

		// Row 47: column 6 is 33487 and column 7 is 46560.
		this.musiclist[47, 0] = EmbeddedStringLoader.GetString(401047);
		this.musiclist[47, 1] = EmbeddedStringLoader.GetString(400167);
		this.musiclist[47, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[47, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[47, 4] = string.Empty;
		this.musiclist[47, 5] = EmbeddedStringLoader.GetString(401085);
		this.musiclist[47, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[47, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[47, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[47, 9] = string.Empty;
		this.musiclist[47, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[47, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[47, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[47, 13] = string.Empty;
		this.musiclist[47, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[47, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[47, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 48: column 6 is 33487 and column 7 is 46560. Column 1 (401074) recurs in rows 63, 99
		// and 155.
		this.musiclist[48, 0] = EmbeddedStringLoader.GetString(401080);
		this.musiclist[48, 1] = EmbeddedStringLoader.GetString(401074);
		this.musiclist[48, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[48, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[48, 4] = string.Empty;
		this.musiclist[48, 5] = EmbeddedStringLoader.GetString(393538);
		this.musiclist[48, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[48, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[48, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[48, 9] = string.Empty;
		this.musiclist[48, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[48, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[48, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[48, 13] = string.Empty;
		this.musiclist[48, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[48, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[48, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 49: column 11 is 41021, and columns 9, 10, 13, 14 and 16 are filled. Column 1
		// (393553) recurs in rows 80 and 119.
		this.musiclist[49, 0] = EmbeddedStringLoader.GetString(393565);
		this.musiclist[49, 1] = EmbeddedStringLoader.GetString(393553);
		this.musiclist[49, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[49, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[49, 4] = string.Empty;
		this.musiclist[49, 5] = EmbeddedStringLoader.GetString(393579);
		this.musiclist[49, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[49, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[49, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[49, 9] = EmbeddedStringLoader.GetString(393568);
		this.musiclist[49, 10] = EmbeddedStringLoader.GetString(393588);
		this.musiclist[49, 11] = EmbeddedStringLoader.GetString(41021);
		this.musiclist[49, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[49, 13] = EmbeddedStringLoader.GetString(393585);
		this.musiclist[49, 14] = EmbeddedStringLoader.GetString(393477);
		this.musiclist[49, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[49, 16] = EmbeddedStringLoader.GetString(393474);

		// Row 50: column 6 is 41002 and column 7 is 46560.
		this.musiclist[50, 0] = EmbeddedStringLoader.GetString(393503);
		this.musiclist[50, 1] = EmbeddedStringLoader.GetString(400204);
		this.musiclist[50, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[50, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[50, 4] = string.Empty;
		this.musiclist[50, 5] = EmbeddedStringLoader.GetString(393517);
		this.musiclist[50, 6] = EmbeddedStringLoader.GetString(41002);
		this.musiclist[50, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[50, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[50, 9] = string.Empty;
		this.musiclist[50, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[50, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[50, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[50, 13] = string.Empty;
		this.musiclist[50, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[50, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[50, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 51: column 6 is 33487 and column 7 is 46560.
		this.musiclist[51, 0] = EmbeddedStringLoader.GetString(393512);
		this.musiclist[51, 1] = EmbeddedStringLoader.GetString(401366);
		this.musiclist[51, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[51, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[51, 4] = string.Empty;
		this.musiclist[51, 5] = EmbeddedStringLoader.GetString(393532);
		this.musiclist[51, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[51, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[51, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[51, 9] = string.Empty;
		this.musiclist[51, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[51, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[51, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[51, 13] = string.Empty;
		this.musiclist[51, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[51, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[51, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 52 is the first row with column 12 off the default (393687). It also has 41000 in
		// column 11, fills columns 9, 10, 13 and 14, and has 40996 in column 6.
		this.musiclist[52, 0] = EmbeddedStringLoader.GetString(393535);
		this.musiclist[52, 1] = EmbeddedStringLoader.GetString(399874);
		this.musiclist[52, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[52, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[52, 4] = string.Empty;
		this.musiclist[52, 5] = EmbeddedStringLoader.GetString(393673);
		this.musiclist[52, 6] = EmbeddedStringLoader.GetString(40996);
		this.musiclist[52, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[52, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[52, 9] = EmbeddedStringLoader.GetString(393670);
		this.musiclist[52, 10] = EmbeddedStringLoader.GetString(393690);
		this.musiclist[52, 11] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[52, 12] = EmbeddedStringLoader.GetString(393687);
		this.musiclist[52, 13] = EmbeddedStringLoader.GetString(393709);
		this.musiclist[52, 14] = EmbeddedStringLoader.GetString(393697);
		this.musiclist[52, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[52, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 53: column 5 is 41888, the id row 31 uses in column 6. Column 6 is 41000 and column
		// 7 is 46560.
		this.musiclist[53, 0] = EmbeddedStringLoader.GetString(393726);
		this.musiclist[53, 1] = EmbeddedStringLoader.GetString(399520);
		this.musiclist[53, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[53, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[53, 4] = string.Empty;
		this.musiclist[53, 5] = EmbeddedStringLoader.GetString(41888);
		this.musiclist[53, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[53, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[53, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[53, 9] = string.Empty;
		this.musiclist[53, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[53, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[53, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[53, 13] = string.Empty;
		this.musiclist[53, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[53, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[53, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 54: column 6 is 393623, which row 86 also uses there; column 7 is 46560.
		this.musiclist[54, 0] = EmbeddedStringLoader.GetString(393715);
		this.musiclist[54, 1] = EmbeddedStringLoader.GetString(393603);
		this.musiclist[54, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[54, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[54, 4] = string.Empty;
		this.musiclist[54, 5] = EmbeddedStringLoader.GetString(393620);
		this.musiclist[54, 6] = EmbeddedStringLoader.GetString(393623);
		this.musiclist[54, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[54, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[54, 9] = string.Empty;
		this.musiclist[54, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[54, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[54, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[54, 13] = string.Empty;
		this.musiclist[54, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[54, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[54, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 55: columns 9, 10, 13 and 14 are filled, column 6 is 33487 and column 7 is 41000.
		this.musiclist[55, 0] = EmbeddedStringLoader.GetString(393618);
		this.musiclist[55, 1] = EmbeddedStringLoader.GetString(400493);
		this.musiclist[55, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[55, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[55, 4] = string.Empty;
		this.musiclist[55, 5] = EmbeddedStringLoader.GetString(393643);
		this.musiclist[55, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[55, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[55, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[55, 9] = EmbeddedStringLoader.GetString(393632);
		this.musiclist[55, 10] = EmbeddedStringLoader.GetString(393652);
		this.musiclist[55, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[55, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[55, 13] = EmbeddedStringLoader.GetString(393649);
		this.musiclist[55, 14] = EmbeddedStringLoader.GetString(393285);
		this.musiclist[55, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[55, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 56: column 6 is 41000 and column 7 is 46560.
		this.musiclist[56, 0] = EmbeddedStringLoader.GetString(393283);
		this.musiclist[56, 1] = EmbeddedStringLoader.GetString(399944);
		this.musiclist[56, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[56, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[56, 4] = string.Empty;
		this.musiclist[56, 5] = EmbeddedStringLoader.GetString(393302);
		this.musiclist[56, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[56, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[56, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[56, 9] = string.Empty;
		this.musiclist[56, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[56, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[56, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[56, 13] = string.Empty;
		this.musiclist[56, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[56, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[56, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 57: column 6 is 400181 and column 7 is 46560.
		this.musiclist[57, 0] = EmbeddedStringLoader.GetString(393297);
		this.musiclist[57, 1] = EmbeddedStringLoader.GetString(401313);
		this.musiclist[57, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[57, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[57, 4] = string.Empty;
		this.musiclist[57, 5] = EmbeddedStringLoader.GetString(393317);
		this.musiclist[57, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[57, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[57, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[57, 9] = string.Empty;
		this.musiclist[57, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[57, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[57, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[57, 13] = string.Empty;
		this.musiclist[57, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[57, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[57, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 58: column 6 is 33487, column 7 is 41000, and columns 9, 10, 13 and 14 are filled.
		// Column 1 (393329) recurs in row 172.
		this.musiclist[58, 0] = EmbeddedStringLoader.GetString(393312);
		this.musiclist[58, 1] = EmbeddedStringLoader.GetString(393329);
		this.musiclist[58, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[58, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[58, 4] = string.Empty;
		this.musiclist[58, 5] = EmbeddedStringLoader.GetString(393221);
		this.musiclist[58, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[58, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[58, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[58, 9] = EmbeddedStringLoader.GetString(393218);
		this.musiclist[58, 10] = EmbeddedStringLoader.GetString(399909);
		this.musiclist[58, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[58, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[58, 13] = EmbeddedStringLoader.GetString(393238);
		this.musiclist[58, 14] = EmbeddedStringLoader.GetString(393258);
		this.musiclist[58, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[58, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 59: column 5 is 45531, with 46560 in columns 6 and 7.
		this.musiclist[59, 0] = EmbeddedStringLoader.GetString(393255);
		this.musiclist[59, 1] = EmbeddedStringLoader.GetString(399570);
		this.musiclist[59, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[59, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[59, 4] = string.Empty;
		this.musiclist[59, 5] = EmbeddedStringLoader.GetString(45531);
		this.musiclist[59, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[59, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[59, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[59, 9] = string.Empty;
		this.musiclist[59, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[59, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[59, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[59, 13] = string.Empty;
		this.musiclist[59, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[59, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[59, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 60: 46560 in columns 6 and 7. Column 1 (393411) recurs in row 93.
		this.musiclist[60, 0] = EmbeddedStringLoader.GetString(393267);
		this.musiclist[60, 1] = EmbeddedStringLoader.GetString(393411);
		this.musiclist[60, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[60, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[60, 4] = string.Empty;
		this.musiclist[60, 5] = EmbeddedStringLoader.GetString(393426);
		this.musiclist[60, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[60, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[60, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[60, 9] = string.Empty;
		this.musiclist[60, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[60, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[60, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[60, 13] = string.Empty;
		this.musiclist[60, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[60, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[60, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 61: column 6 is 400548 and columns 9, 10, 13 and 14 are filled. Column 1 (393447)
		// recurs in rows 100, 136 and 168.
		this.musiclist[61, 0] = EmbeddedStringLoader.GetString(393453);
		this.musiclist[61, 1] = EmbeddedStringLoader.GetString(393447);
		this.musiclist[61, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[61, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[61, 4] = string.Empty;
		this.musiclist[61, 5] = EmbeddedStringLoader.GetString(393464);
		this.musiclist[61, 6] = EmbeddedStringLoader.GetString(400548);
		this.musiclist[61, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[61, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[61, 9] = EmbeddedStringLoader.GetString(393461);
		this.musiclist[61, 10] = EmbeddedStringLoader.GetString(399909);
		this.musiclist[61, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[61, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[61, 13] = EmbeddedStringLoader.GetString(393353);
		this.musiclist[61, 14] = EmbeddedStringLoader.GetString(393373);
		this.musiclist[61, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[61, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 62: column 5 is 40998, column 6 is 400548 and column 7 is 46560.
		this.musiclist[62, 0] = EmbeddedStringLoader.GetString(393370);
		this.musiclist[62, 1] = EmbeddedStringLoader.GetString(400847);
		this.musiclist[62, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[62, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[62, 4] = string.Empty;
		this.musiclist[62, 5] = EmbeddedStringLoader.GetString(40998);
		this.musiclist[62, 6] = EmbeddedStringLoader.GetString(400548);
		this.musiclist[62, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[62, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[62, 9] = string.Empty;
		this.musiclist[62, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[62, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[62, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[62, 13] = string.Empty;
		this.musiclist[62, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[62, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[62, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 63: column 6 is 400181 and column 7 is 46560.
		this.musiclist[63, 0] = EmbeddedStringLoader.GetString(393387);
		this.musiclist[63, 1] = EmbeddedStringLoader.GetString(401074);
		this.musiclist[63, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[63, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[63, 4] = string.Empty;
		this.musiclist[63, 5] = EmbeddedStringLoader.GetString(393404);
		this.musiclist[63, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[63, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[63, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[63, 9] = string.Empty;
		this.musiclist[63, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[63, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[63, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[63, 13] = string.Empty;
		this.musiclist[63, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[63, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[63, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 64 fills columns 9, 10, 13, 14 and 16. Its column 16 id 394110 reappears in column
		// 10 of rows 113 and 123.
		this.musiclist[64, 0] = EmbeddedStringLoader.GetString(393407);
		this.musiclist[64, 1] = EmbeddedStringLoader.GetString(394063);
		this.musiclist[64, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[64, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[64, 4] = string.Empty;
		this.musiclist[64, 5] = EmbeddedStringLoader.GetString(394055);
		this.musiclist[64, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[64, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[64, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[64, 9] = EmbeddedStringLoader.GetString(394076);
		this.musiclist[64, 10] = EmbeddedStringLoader.GetString(394064);
		this.musiclist[64, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[64, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[64, 13] = EmbeddedStringLoader.GetString(394093);
		this.musiclist[64, 14] = EmbeddedStringLoader.GetString(394081);
		this.musiclist[64, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[64, 16] = EmbeddedStringLoader.GetString(394110);

		// Row 65: column 6 is 41002 and column 7 is 46560.
		this.musiclist[65, 0] = EmbeddedStringLoader.GetString(394107);
		this.musiclist[65, 1] = EmbeddedStringLoader.GetString(400167);
		this.musiclist[65, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[65, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[65, 4] = string.Empty;
		this.musiclist[65, 5] = EmbeddedStringLoader.GetString(393999);
		this.musiclist[65, 6] = EmbeddedStringLoader.GetString(41002);
		this.musiclist[65, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[65, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[65, 9] = string.Empty;
		this.musiclist[65, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[65, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[65, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[65, 13] = string.Empty;
		this.musiclist[65, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[65, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[65, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 66 fills columns 9 and 10 but leaves column 13 empty and column 14 at 33487. It is
		// the first row with data in columns 9 and 10 only.
		this.musiclist[66, 0] = EmbeddedStringLoader.GetString(393994);
		this.musiclist[66, 1] = EmbeddedStringLoader.GetString(401160);
		this.musiclist[66, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[66, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[66, 4] = string.Empty;
		this.musiclist[66, 5] = EmbeddedStringLoader.GetString(394000);
		this.musiclist[66, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[66, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[66, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[66, 9] = EmbeddedStringLoader.GetString(394029);
		this.musiclist[66, 10] = EmbeddedStringLoader.GetString(394017);
		this.musiclist[66, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[66, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[66, 13] = string.Empty;
		this.musiclist[66, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[66, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[66, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 67: column 5 is 45526, which row 149 uses in column 11, and column 6 is 33487. It
		// ends the unbroken run of 41890 in column 3 that began at row 10.
		this.musiclist[67, 0] = EmbeddedStringLoader.GetString(394046);
		this.musiclist[67, 1] = EmbeddedStringLoader.GetString(400204);
		this.musiclist[67, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[67, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[67, 4] = string.Empty;
		this.musiclist[67, 5] = EmbeddedStringLoader.GetString(45526);
		this.musiclist[67, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[67, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[67, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[67, 9] = string.Empty;
		this.musiclist[67, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[67, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[67, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[67, 13] = string.Empty;
		this.musiclist[67, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[67, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[67, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 68: column 3 becomes 41892. Every later row has 41892 there unless its comment says
		// 41890, and those 41890 rows all have 46560 in column 7 and nothing in column 9. This row
		// fills columns 9, 10 and 12 to 15, with 41002 in column 15 and 41917 in column 6.
		this.musiclist[68, 0] = EmbeddedStringLoader.GetString(394190);
		this.musiclist[68, 1] = EmbeddedStringLoader.GetString(400229);
		this.musiclist[68, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[68, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[68, 4] = string.Empty;
		this.musiclist[68, 5] = EmbeddedStringLoader.GetString(394206);
		this.musiclist[68, 6] = EmbeddedStringLoader.GetString(41917);
		this.musiclist[68, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[68, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[68, 9] = EmbeddedStringLoader.GetString(394203);
		this.musiclist[68, 10] = EmbeddedStringLoader.GetString(394223);
		this.musiclist[68, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[68, 12] = EmbeddedStringLoader.GetString(394212);
		this.musiclist[68, 13] = EmbeddedStringLoader.GetString(394210);
		this.musiclist[68, 14] = EmbeddedStringLoader.GetString(394230);
		this.musiclist[68, 15] = EmbeddedStringLoader.GetString(41002);
		this.musiclist[68, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 69: column 6 is 400548 and columns 9, 10, 13 and 14 are filled. Its column 10 id
		// 394134 recurs in rows 85, 166 and 181, and in column 14 of row 83.
		this.musiclist[69, 0] = EmbeddedStringLoader.GetString(394227);
		this.musiclist[69, 1] = EmbeddedStringLoader.GetString(400432);
		this.musiclist[69, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[69, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[69, 4] = string.Empty;
		this.musiclist[69, 5] = EmbeddedStringLoader.GetString(394117);
		this.musiclist[69, 6] = EmbeddedStringLoader.GetString(400548);
		this.musiclist[69, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[69, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[69, 9] = EmbeddedStringLoader.GetString(394114);
		this.musiclist[69, 10] = EmbeddedStringLoader.GetString(394134);
		this.musiclist[69, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[69, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[69, 13] = EmbeddedStringLoader.GetString(394131);
		this.musiclist[69, 14] = EmbeddedStringLoader.GetString(394151);
		this.musiclist[69, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[69, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 70: column 6 is 399611 and columns 9, 10, 13 and 14 are filled.
		this.musiclist[70, 0] = EmbeddedStringLoader.GetString(394172);
		this.musiclist[70, 1] = EmbeddedStringLoader.GetString(400539);
		this.musiclist[70, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[70, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[70, 4] = string.Empty;
		this.musiclist[70, 5] = EmbeddedStringLoader.GetString(394163);
		this.musiclist[70, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[70, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[70, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[70, 9] = EmbeddedStringLoader.GetString(393800);
		this.musiclist[70, 10] = EmbeddedStringLoader.GetString(399909);
		this.musiclist[70, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[70, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[70, 13] = EmbeddedStringLoader.GetString(393820);
		this.musiclist[70, 14] = EmbeddedStringLoader.GetString(393808);
		this.musiclist[70, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[70, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 71: column 3 is back to 41890, column 6 is 33487 and column 7 is 46560, followed by
		// defaults.
		this.musiclist[71, 0] = EmbeddedStringLoader.GetString(393837);
		this.musiclist[71, 1] = EmbeddedStringLoader.GetString(393829);
		this.musiclist[71, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[71, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[71, 4] = string.Empty;
		this.musiclist[71, 5] = EmbeddedStringLoader.GetString(393848);
		this.musiclist[71, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[71, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[71, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[71, 9] = string.Empty;
		this.musiclist[71, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[71, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[71, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[71, 13] = string.Empty;
		this.musiclist[71, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[71, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[71, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 72: column 6 is 46560, column 7 is 41000, and columns 9, 10, 13 and 14 are filled.
		// Its column 14 id 393765 reappears in column 10 of row 147.
		this.musiclist[72, 0] = EmbeddedStringLoader.GetString(393851);
		this.musiclist[72, 1] = EmbeddedStringLoader.GetString(400998);
		this.musiclist[72, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[72, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[72, 4] = string.Empty;
		this.musiclist[72, 5] = EmbeddedStringLoader.GetString(393739);
		this.musiclist[72, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[72, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[72, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[72, 9] = EmbeddedStringLoader.GetString(393728);
		this.musiclist[72, 10] = EmbeddedStringLoader.GetString(393748);
		this.musiclist[72, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[72, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[72, 13] = EmbeddedStringLoader.GetString(393745);
		this.musiclist[72, 14] = EmbeddedStringLoader.GetString(393765);
		this.musiclist[72, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[72, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 73: column 6 is 400181 and columns 9, 10, 13 and 14 are filled. Its column 10 id
		// 400807 recurs in rows 115, 130 and 140, and in column 14 of row 25.
		this.musiclist[73, 0] = EmbeddedStringLoader.GetString(393762);
		this.musiclist[73, 1] = EmbeddedStringLoader.GetString(400643);
		this.musiclist[73, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[73, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[73, 4] = string.Empty;
		this.musiclist[73, 5] = EmbeddedStringLoader.GetString(393778);
		this.musiclist[73, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[73, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[73, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[73, 9] = EmbeddedStringLoader.GetString(393935);
		this.musiclist[73, 10] = EmbeddedStringLoader.GetString(400807);
		this.musiclist[73, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[73, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[73, 13] = EmbeddedStringLoader.GetString(393923);
		this.musiclist[73, 14] = EmbeddedStringLoader.GetString(393943);
		this.musiclist[73, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[73, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 74: column 6 is 399611 and columns 9, 10, 13 and 14 are filled. Column 1 (393963)
		// recurs in row 143, and column 10 (393870) recurs in row 168.
		this.musiclist[74, 0] = EmbeddedStringLoader.GetString(393964);
		this.musiclist[74, 1] = EmbeddedStringLoader.GetString(393963);
		this.musiclist[74, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[74, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[74, 4] = string.Empty;
		this.musiclist[74, 5] = EmbeddedStringLoader.GetString(393981);
		this.musiclist[74, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[74, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[74, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[74, 9] = EmbeddedStringLoader.GetString(393978);
		this.musiclist[74, 10] = EmbeddedStringLoader.GetString(393870);
		this.musiclist[74, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[74, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[74, 13] = EmbeddedStringLoader.GetString(393867);
		this.musiclist[74, 14] = EmbeddedStringLoader.GetString(393887);
		this.musiclist[74, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[74, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 75: column 3 is 41890, column 6 is 399611 and column 7 is 46560. Column 1 (393900)
		// recurs in row 96.
		this.musiclist[75, 0] = EmbeddedStringLoader.GetString(393876);
		this.musiclist[75, 1] = EmbeddedStringLoader.GetString(393900);
		this.musiclist[75, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[75, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[75, 4] = string.Empty;
		this.musiclist[75, 5] = EmbeddedStringLoader.GetString(393898);
		this.musiclist[75, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[75, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[75, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[75, 9] = string.Empty;
		this.musiclist[75, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[75, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[75, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[75, 13] = string.Empty;
		this.musiclist[75, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[75, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[75, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 76: column 6 is 400181 and columns 9, 10, 13 and 14 are filled.
		this.musiclist[76, 0] = EmbeddedStringLoader.GetString(393893);
		this.musiclist[76, 1] = EmbeddedStringLoader.GetString(400881);
		this.musiclist[76, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[76, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[76, 4] = string.Empty;
		this.musiclist[76, 5] = EmbeddedStringLoader.GetString(393908);
		this.musiclist[76, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[76, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[76, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[76, 9] = EmbeddedStringLoader.GetString(393905);
		this.musiclist[76, 10] = EmbeddedStringLoader.GetString(394565);
		this.musiclist[76, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[76, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[76, 13] = EmbeddedStringLoader.GetString(394562);
		this.musiclist[76, 14] = EmbeddedStringLoader.GetString(394582);
		this.musiclist[76, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[76, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 77: column 6 is 33487 and columns 9, 10, 13 and 14 are filled. Its column 14 id
		// 394502 recurs in column 10 of rows 139, 142 and 176.
		this.musiclist[77, 0] = EmbeddedStringLoader.GetString(394604);
		this.musiclist[77, 1] = EmbeddedStringLoader.GetString(394596);
		this.musiclist[77, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[77, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[77, 4] = string.Empty;
		this.musiclist[77, 5] = EmbeddedStringLoader.GetString(394593);
		this.musiclist[77, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[77, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[77, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[77, 9] = EmbeddedStringLoader.GetString(394622);
		this.musiclist[77, 10] = EmbeddedStringLoader.GetString(401283);
		this.musiclist[77, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[77, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[77, 13] = EmbeddedStringLoader.GetString(394610);
		this.musiclist[77, 14] = EmbeddedStringLoader.GetString(394502);
		this.musiclist[77, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[77, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 78: column 3 is 41890, column 6 is 33487 and column 7 is 46560.
		this.musiclist[78, 0] = EmbeddedStringLoader.GetString(394499);
		this.musiclist[78, 1] = EmbeddedStringLoader.GetString(394519);
		this.musiclist[78, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[78, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[78, 4] = string.Empty;
		this.musiclist[78, 5] = EmbeddedStringLoader.GetString(394539);
		this.musiclist[78, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[78, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[78, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[78, 9] = string.Empty;
		this.musiclist[78, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[78, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[78, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[78, 13] = string.Empty;
		this.musiclist[78, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[78, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[78, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 79 fills columns 9, 10, 13, 14 and 16, and it is the last row with column 16 off the
		// default.
		this.musiclist[79, 0] = EmbeddedStringLoader.GetString(394534);
		this.musiclist[79, 1] = EmbeddedStringLoader.GetString(400371);
		this.musiclist[79, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[79, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[79, 4] = string.Empty;
		this.musiclist[79, 5] = EmbeddedStringLoader.GetString(394548);
		this.musiclist[79, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[79, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[79, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[79, 9] = EmbeddedStringLoader.GetString(394545);
		this.musiclist[79, 10] = EmbeddedStringLoader.GetString(394693);
		this.musiclist[79, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[79, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[79, 13] = EmbeddedStringLoader.GetString(394690);
		this.musiclist[79, 14] = EmbeddedStringLoader.GetString(394710);
		this.musiclist[79, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[79, 16] = EmbeddedStringLoader.GetString(394707);

		// Row 80: column 6 is 400548 and columns 9, 10, 13 and 14 are filled, with 400790 in
		// column 14.
		this.musiclist[80, 0] = EmbeddedStringLoader.GetString(394728);
		this.musiclist[80, 1] = EmbeddedStringLoader.GetString(393553);
		this.musiclist[80, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[80, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[80, 4] = string.Empty;
		this.musiclist[80, 5] = EmbeddedStringLoader.GetString(394751);
		this.musiclist[80, 6] = EmbeddedStringLoader.GetString(400548);
		this.musiclist[80, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[80, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[80, 9] = EmbeddedStringLoader.GetString(394740);
		this.musiclist[80, 10] = EmbeddedStringLoader.GetString(394632);
		this.musiclist[80, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[80, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[80, 13] = EmbeddedStringLoader.GetString(394629);
		this.musiclist[80, 14] = EmbeddedStringLoader.GetString(400790);
		this.musiclist[80, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[80, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 81: column 3 is 41890, column 6 is 394684 (as in row 105) and column 7 is 46560.
		this.musiclist[81, 0] = EmbeddedStringLoader.GetString(394649);
		this.musiclist[81, 1] = EmbeddedStringLoader.GetString(394671);
		this.musiclist[81, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[81, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[81, 4] = string.Empty;
		this.musiclist[81, 5] = EmbeddedStringLoader.GetString(394657);
		this.musiclist[81, 6] = EmbeddedStringLoader.GetString(394684);
		this.musiclist[81, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[81, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[81, 9] = string.Empty;
		this.musiclist[81, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[81, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[81, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[81, 13] = string.Empty;
		this.musiclist[81, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[81, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[81, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 82: column 6 is 41002 and columns 9, 10, 13 and 14 are filled, with the low id 41853
		// in column 14.
		this.musiclist[82, 0] = EmbeddedStringLoader.GetString(394687);
		this.musiclist[82, 1] = EmbeddedStringLoader.GetString(400539);
		this.musiclist[82, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[82, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[82, 4] = string.Empty;
		this.musiclist[82, 5] = EmbeddedStringLoader.GetString(394672);
		this.musiclist[82, 6] = EmbeddedStringLoader.GetString(41002);
		this.musiclist[82, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[82, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[82, 9] = EmbeddedStringLoader.GetString(394317);
		this.musiclist[82, 10] = EmbeddedStringLoader.GetString(394305);
		this.musiclist[82, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[82, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[82, 13] = EmbeddedStringLoader.GetString(394334);
		this.musiclist[82, 14] = EmbeddedStringLoader.GetString(41853);
		this.musiclist[82, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[82, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 83: column 6 is 399611 and columns 9, 10, 13 and 14 are filled.
		this.musiclist[83, 0] = EmbeddedStringLoader.GetString(394322);
		this.musiclist[83, 1] = EmbeddedStringLoader.GetString(394337);
		this.musiclist[83, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[83, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[83, 4] = string.Empty;
		this.musiclist[83, 5] = EmbeddedStringLoader.GetString(394352);
		this.musiclist[83, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[83, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[83, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[83, 9] = EmbeddedStringLoader.GetString(394253);
		this.musiclist[83, 10] = EmbeddedStringLoader.GetString(394241);
		this.musiclist[83, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[83, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[83, 13] = EmbeddedStringLoader.GetString(394270);
		this.musiclist[83, 14] = EmbeddedStringLoader.GetString(394134);
		this.musiclist[83, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[83, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 84: column 3 is 41890 and column 6 is 399611. Column 1 (394277) recurs in row 105.
		this.musiclist[84, 0] = EmbeddedStringLoader.GetString(394258);
		this.musiclist[84, 1] = EmbeddedStringLoader.GetString(394277);
		this.musiclist[84, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[84, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[84, 4] = string.Empty;
		this.musiclist[84, 5] = EmbeddedStringLoader.GetString(394288);
		this.musiclist[84, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[84, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[84, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[84, 9] = string.Empty;
		this.musiclist[84, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[84, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[84, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[84, 13] = string.Empty;
		this.musiclist[84, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[84, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[84, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 85: column 6 is 399611 and columns 9, 10, 13 and 14 are filled.
		this.musiclist[85, 0] = EmbeddedStringLoader.GetString(394291);
		this.musiclist[85, 1] = EmbeddedStringLoader.GetString(400493);
		this.musiclist[85, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[85, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[85, 4] = string.Empty;
		this.musiclist[85, 5] = EmbeddedStringLoader.GetString(394438);
		this.musiclist[85, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[85, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[85, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[85, 9] = EmbeddedStringLoader.GetString(394435);
		this.musiclist[85, 10] = EmbeddedStringLoader.GetString(394134);
		this.musiclist[85, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[85, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[85, 13] = EmbeddedStringLoader.GetString(394455);
		this.musiclist[85, 14] = EmbeddedStringLoader.GetString(394475);
		this.musiclist[85, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[85, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 86: column 6 is 393623, and columns 9, 10, 13 and 14 are filled.
		this.musiclist[86, 0] = EmbeddedStringLoader.GetString(394464);
		this.musiclist[86, 1] = EmbeddedStringLoader.GetString(394486);
		this.musiclist[86, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[86, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[86, 4] = string.Empty;
		this.musiclist[86, 5] = EmbeddedStringLoader.GetString(394380);
		this.musiclist[86, 6] = EmbeddedStringLoader.GetString(393623);
		this.musiclist[86, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[86, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[86, 9] = EmbeddedStringLoader.GetString(394377);
		this.musiclist[86, 10] = EmbeddedStringLoader.GetString(394064);
		this.musiclist[86, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[86, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[86, 13] = EmbeddedStringLoader.GetString(394397);
		this.musiclist[86, 14] = EmbeddedStringLoader.GetString(399909);
		this.musiclist[86, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[86, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 87: column 3 is 41890, column 6 is 400181 and column 7 is 46560. Column 1 (394404)
		// recurs in row 108.
		this.musiclist[87, 0] = EmbeddedStringLoader.GetString(394385);
		this.musiclist[87, 1] = EmbeddedStringLoader.GetString(394404);
		this.musiclist[87, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[87, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[87, 4] = string.Empty;
		this.musiclist[87, 5] = EmbeddedStringLoader.GetString(394431);
		this.musiclist[87, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[87, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[87, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[87, 9] = string.Empty;
		this.musiclist[87, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[87, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[87, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[87, 13] = string.Empty;
		this.musiclist[87, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[87, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[87, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 88: column 6 is 399611 and columns 9, 10, 13 and 14 are filled. It is the last row
		// with column 13 or 14 off its default. Column 1 (395079) recurs in row 131.
		this.musiclist[88, 0] = EmbeddedStringLoader.GetString(394426);
		this.musiclist[88, 1] = EmbeddedStringLoader.GetString(395079);
		this.musiclist[88, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[88, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[88, 4] = string.Empty;
		this.musiclist[88, 5] = EmbeddedStringLoader.GetString(395096);
		this.musiclist[88, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[88, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[88, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[88, 9] = EmbeddedStringLoader.GetString(395093);
		this.musiclist[88, 10] = EmbeddedStringLoader.GetString(395113);
		this.musiclist[88, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[88, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[88, 13] = EmbeddedStringLoader.GetString(395110);
		this.musiclist[88, 14] = EmbeddedStringLoader.GetString(395130);
		this.musiclist[88, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[88, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 89 fills columns 9 and 10 plus column 12 (395044, which row 124 has in column 10),
		// and leaves column 13 empty. From here on no row sets any of columns 13 to 16.
		this.musiclist[89, 0] = EmbeddedStringLoader.GetString(395127);
		this.musiclist[89, 1] = EmbeddedStringLoader.GetString(395016);
		this.musiclist[89, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[89, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[89, 4] = string.Empty;
		this.musiclist[89, 5] = EmbeddedStringLoader.GetString(395038);
		this.musiclist[89, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[89, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[89, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[89, 9] = EmbeddedStringLoader.GetString(395035);
		this.musiclist[89, 10] = EmbeddedStringLoader.GetString(395055);
		this.musiclist[89, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[89, 12] = EmbeddedStringLoader.GetString(395044);
		this.musiclist[89, 13] = string.Empty;
		this.musiclist[89, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[89, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[89, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 90: column 3 is 41890, with 46560 in columns 6 and 7. Column 1 (395059) recurs in
		// row 114.
		this.musiclist[90, 0] = EmbeddedStringLoader.GetString(395041);
		this.musiclist[90, 1] = EmbeddedStringLoader.GetString(395059);
		this.musiclist[90, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[90, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[90, 4] = string.Empty;
		this.musiclist[90, 5] = EmbeddedStringLoader.GetString(395211);
		this.musiclist[90, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[90, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[90, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[90, 9] = string.Empty;
		this.musiclist[90, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[90, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[90, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[90, 13] = string.Empty;
		this.musiclist[90, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[90, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[90, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 91: column 6 is 399611, and past column 8 only columns 9 and 10 are filled.
		this.musiclist[91, 0] = EmbeddedStringLoader.GetString(395206);
		this.musiclist[91, 1] = EmbeddedStringLoader.GetString(401160);
		this.musiclist[91, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[91, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[91, 4] = string.Empty;
		this.musiclist[91, 5] = EmbeddedStringLoader.GetString(395242);
		this.musiclist[91, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[91, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[91, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[91, 9] = EmbeddedStringLoader.GetString(395239);
		this.musiclist[91, 10] = EmbeddedStringLoader.GetString(395259);
		this.musiclist[91, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[91, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[91, 13] = string.Empty;
		this.musiclist[91, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[91, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[91, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 92: 41000 in both columns 6 and 7, and columns 9 and 10 are filled.
		this.musiclist[92, 0] = EmbeddedStringLoader.GetString(395248);
		this.musiclist[92, 1] = EmbeddedStringLoader.GetString(400026);
		this.musiclist[92, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[92, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[92, 4] = string.Empty;
		this.musiclist[92, 5] = EmbeddedStringLoader.GetString(395146);
		this.musiclist[92, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[92, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[92, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[92, 9] = EmbeddedStringLoader.GetString(395143);
		this.musiclist[92, 10] = EmbeddedStringLoader.GetString(400790);
		this.musiclist[92, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[92, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[92, 13] = string.Empty;
		this.musiclist[92, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[92, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[92, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 93: column 3 is 41890, column 6 is 399611 and column 7 is 46560.
		this.musiclist[93, 0] = EmbeddedStringLoader.GetString(395163);
		this.musiclist[93, 1] = EmbeddedStringLoader.GetString(393411);
		this.musiclist[93, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[93, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[93, 4] = string.Empty;
		this.musiclist[93, 5] = EmbeddedStringLoader.GetString(395182);
		this.musiclist[93, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[93, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[93, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[93, 9] = string.Empty;
		this.musiclist[93, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[93, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[93, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[93, 13] = string.Empty;
		this.musiclist[93, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[93, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[93, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 94: column 6 is 400181 and columns 9 and 10 are filled. Its column 10 id 394847
		// recurs in rows 101, 127 and 152.
		this.musiclist[94, 0] = EmbeddedStringLoader.GetString(395177);
		this.musiclist[94, 1] = EmbeddedStringLoader.GetString(395193);
		this.musiclist[94, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[94, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[94, 4] = string.Empty;
		this.musiclist[94, 5] = EmbeddedStringLoader.GetString(394830);
		this.musiclist[94, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[94, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[94, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[94, 9] = EmbeddedStringLoader.GetString(394827);
		this.musiclist[94, 10] = EmbeddedStringLoader.GetString(394847);
		this.musiclist[94, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[94, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[94, 13] = string.Empty;
		this.musiclist[94, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[94, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[94, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 95: column 6 is 46560 and column 11 is 40998, as in rows 31 and 187; columns 9 and
		// 10 are filled.
		this.musiclist[95, 0] = EmbeddedStringLoader.GetString(394836);
		this.musiclist[95, 1] = EmbeddedStringLoader.GetString(399874);
		this.musiclist[95, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[95, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[95, 4] = string.Empty;
		this.musiclist[95, 5] = EmbeddedStringLoader.GetString(394862);
		this.musiclist[95, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[95, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[95, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[95, 9] = EmbeddedStringLoader.GetString(394859);
		this.musiclist[95, 10] = EmbeddedStringLoader.GetString(394879);
		this.musiclist[95, 11] = EmbeddedStringLoader.GetString(40998);
		this.musiclist[95, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[95, 13] = string.Empty;
		this.musiclist[95, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[95, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[95, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 96: column 3 is 41890, column 6 is 400181 and column 7 is 46560.
		this.musiclist[96, 0] = EmbeddedStringLoader.GetString(394868);
		this.musiclist[96, 1] = EmbeddedStringLoader.GetString(393900);
		this.musiclist[96, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[96, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[96, 4] = string.Empty;
		this.musiclist[96, 5] = EmbeddedStringLoader.GetString(394757);
		this.musiclist[96, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[96, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[96, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[96, 9] = string.Empty;
		this.musiclist[96, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[96, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[96, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[96, 13] = string.Empty;
		this.musiclist[96, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[96, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[96, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 97: column 6 is 46560 and columns 9 and 10 are filled.
		this.musiclist[97, 0] = EmbeddedStringLoader.GetString(394752);
		this.musiclist[97, 1] = EmbeddedStringLoader.GetString(394768);
		this.musiclist[97, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[97, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[97, 4] = string.Empty;
		this.musiclist[97, 5] = EmbeddedStringLoader.GetString(394788);
		this.musiclist[97, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[97, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[97, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[97, 9] = EmbeddedStringLoader.GetString(394785);
		this.musiclist[97, 10] = EmbeddedStringLoader.GetString(400790);
		this.musiclist[97, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[97, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[97, 13] = string.Empty;
		this.musiclist[97, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[97, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[97, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 98: column 6 is 33487 and columns 9 and 10 are filled. Column 1 (394951) recurs in
		// row 169.
		this.musiclist[98, 0] = EmbeddedStringLoader.GetString(394805);
		this.musiclist[98, 1] = EmbeddedStringLoader.GetString(394951);
		this.musiclist[98, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[98, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[98, 4] = string.Empty;
		this.musiclist[98, 5] = EmbeddedStringLoader.GetString(394970);
		this.musiclist[98, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[98, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[98, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[98, 9] = EmbeddedStringLoader.GetString(394967);
		this.musiclist[98, 10] = EmbeddedStringLoader.GetString(394987);
		this.musiclist[98, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[98, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[98, 13] = string.Empty;
		this.musiclist[98, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[98, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[98, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 99: column 3 is 41890, column 6 is 33487 and column 7 is 46560.
		this.musiclist[99, 0] = EmbeddedStringLoader.GetString(394976);
		this.musiclist[99, 1] = EmbeddedStringLoader.GetString(401074);
		this.musiclist[99, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[99, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[99, 4] = string.Empty;
		this.musiclist[99, 5] = EmbeddedStringLoader.GetString(395002);
		this.musiclist[99, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[99, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[99, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[99, 9] = string.Empty;
		this.musiclist[99, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[99, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[99, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[99, 13] = string.Empty;
		this.musiclist[99, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[99, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[99, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 100: column 6 is 399611 and columns 9 and 10 are filled.
		this.musiclist[100, 0] = EmbeddedStringLoader.GetString(394997);
		this.musiclist[100, 1] = EmbeddedStringLoader.GetString(393447);
		this.musiclist[100, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[100, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[100, 4] = string.Empty;
		this.musiclist[100, 5] = EmbeddedStringLoader.GetString(394886);
		this.musiclist[100, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[100, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[100, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[100, 9] = EmbeddedStringLoader.GetString(394883);
		this.musiclist[100, 10] = EmbeddedStringLoader.GetString(394903);
		this.musiclist[100, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[100, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[100, 13] = string.Empty;
		this.musiclist[100, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[100, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[100, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 101: column 6 is 400181 and columns 9 and 10 are filled.
		this.musiclist[101, 0] = EmbeddedStringLoader.GetString(394924);
		this.musiclist[101, 1] = EmbeddedStringLoader.GetString(394920);
		this.musiclist[101, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[101, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[101, 4] = string.Empty;
		this.musiclist[101, 5] = EmbeddedStringLoader.GetString(394937);
		this.musiclist[101, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[101, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[101, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[101, 9] = EmbeddedStringLoader.GetString(394934);
		this.musiclist[101, 10] = EmbeddedStringLoader.GetString(394847);
		this.musiclist[101, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[101, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[101, 13] = string.Empty;
		this.musiclist[101, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[101, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[101, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 102: column 3 is 41890, column 6 is 33487 and column 7 is 46560; column 1 matches
		// row 0.
		this.musiclist[102, 0] = EmbeddedStringLoader.GetString(395594);
		this.musiclist[102, 1] = EmbeddedStringLoader.GetString(399570);
		this.musiclist[102, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[102, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[102, 4] = string.Empty;
		this.musiclist[102, 5] = EmbeddedStringLoader.GetString(395611);
		this.musiclist[102, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[102, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[102, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[102, 9] = string.Empty;
		this.musiclist[102, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[102, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[102, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[102, 13] = string.Empty;
		this.musiclist[102, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[102, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[102, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 103: column 6 is 46560, column 11 is 41892, and columns 9 and 10 are filled. Column
		// 1 (395641) recurs in row 147.
		this.musiclist[103, 0] = EmbeddedStringLoader.GetString(395606);
		this.musiclist[103, 1] = EmbeddedStringLoader.GetString(395641);
		this.musiclist[103, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[103, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[103, 4] = string.Empty;
		this.musiclist[103, 5] = EmbeddedStringLoader.GetString(395534);
		this.musiclist[103, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[103, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[103, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[103, 9] = EmbeddedStringLoader.GetString(395531);
		this.musiclist[103, 10] = EmbeddedStringLoader.GetString(395551);
		this.musiclist[103, 11] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[103, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[103, 13] = string.Empty;
		this.musiclist[103, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[103, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[103, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 104: column 6 is 33487 and columns 9 and 10 are filled, with 400927 in column 10 as
		// in row 43.
		this.musiclist[104, 0] = EmbeddedStringLoader.GetString(395540);
		this.musiclist[104, 1] = EmbeddedStringLoader.GetString(400881);
		this.musiclist[104, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[104, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[104, 4] = string.Empty;
		this.musiclist[104, 5] = EmbeddedStringLoader.GetString(395557);
		this.musiclist[104, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[104, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[104, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[104, 9] = EmbeddedStringLoader.GetString(395554);
		this.musiclist[104, 10] = EmbeddedStringLoader.GetString(400927);
		this.musiclist[104, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[104, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[104, 13] = string.Empty;
		this.musiclist[104, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[104, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[104, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 105: column 3 is 41890, column 6 is 394684 and column 7 is 46560.
		this.musiclist[105, 0] = EmbeddedStringLoader.GetString(395574);
		this.musiclist[105, 1] = EmbeddedStringLoader.GetString(394277);
		this.musiclist[105, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[105, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[105, 4] = string.Empty;
		this.musiclist[105, 5] = EmbeddedStringLoader.GetString(395718);
		this.musiclist[105, 6] = EmbeddedStringLoader.GetString(394684);
		this.musiclist[105, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[105, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[105, 9] = string.Empty;
		this.musiclist[105, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[105, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[105, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[105, 13] = string.Empty;
		this.musiclist[105, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[105, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[105, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 106: column 6 is 46560, column 11 is 41002, and columns 9 and 10 are filled. Its
		// column 10 id 395769 recurs in rows 151, 167 and 182.
		this.musiclist[106, 0] = EmbeddedStringLoader.GetString(395713);
		this.musiclist[106, 1] = EmbeddedStringLoader.GetString(395733);
		this.musiclist[106, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[106, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[106, 4] = string.Empty;
		this.musiclist[106, 5] = EmbeddedStringLoader.GetString(395752);
		this.musiclist[106, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[106, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[106, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[106, 9] = EmbeddedStringLoader.GetString(395749);
		this.musiclist[106, 10] = EmbeddedStringLoader.GetString(395769);
		this.musiclist[106, 11] = EmbeddedStringLoader.GetString(41002);
		this.musiclist[106, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[106, 13] = string.Empty;
		this.musiclist[106, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[106, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[106, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 107: column 6 is 395649 and columns 9 and 10 are filled.
		this.musiclist[107, 0] = EmbeddedStringLoader.GetString(395766);
		this.musiclist[107, 1] = EmbeddedStringLoader.GetString(400432);
		this.musiclist[107, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[107, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[107, 4] = string.Empty;
		this.musiclist[107, 5] = EmbeddedStringLoader.GetString(395652);
		this.musiclist[107, 6] = EmbeddedStringLoader.GetString(395649);
		this.musiclist[107, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[107, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[107, 9] = EmbeddedStringLoader.GetString(395676);
		this.musiclist[107, 10] = EmbeddedStringLoader.GetString(395664);
		this.musiclist[107, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[107, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[107, 13] = string.Empty;
		this.musiclist[107, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[107, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[107, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 108: column 3 is 41890, column 6 is 33487 and column 7 is 46560.
		this.musiclist[108, 0] = EmbeddedStringLoader.GetString(395693);
		this.musiclist[108, 1] = EmbeddedStringLoader.GetString(394404);
		this.musiclist[108, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[108, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[108, 4] = string.Empty;
		this.musiclist[108, 5] = EmbeddedStringLoader.GetString(395684);
		this.musiclist[108, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[108, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[108, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[108, 9] = string.Empty;
		this.musiclist[108, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[108, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[108, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[108, 13] = string.Empty;
		this.musiclist[108, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[108, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[108, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 109: column 6 is 33487 and columns 9 and 10 are filled. Column 1 (395703) recurs in
		// row 167.
		this.musiclist[109, 0] = EmbeddedStringLoader.GetString(395687);
		this.musiclist[109, 1] = EmbeddedStringLoader.GetString(395703);
		this.musiclist[109, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[109, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[109, 4] = string.Empty;
		this.musiclist[109, 5] = EmbeddedStringLoader.GetString(395352);
		this.musiclist[109, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[109, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[109, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[109, 9] = EmbeddedStringLoader.GetString(395349);
		this.musiclist[109, 10] = EmbeddedStringLoader.GetString(394879);
		this.musiclist[109, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[109, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[109, 13] = string.Empty;
		this.musiclist[109, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[109, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[109, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 110: column 6 is 400181, and columns 9, 10 and 12 are filled.
		this.musiclist[110, 0] = EmbeddedStringLoader.GetString(395369);
		this.musiclist[110, 1] = EmbeddedStringLoader.GetString(400998);
		this.musiclist[110, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[110, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[110, 4] = string.Empty;
		this.musiclist[110, 5] = EmbeddedStringLoader.GetString(395367);
		this.musiclist[110, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[110, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[110, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[110, 9] = EmbeddedStringLoader.GetString(395388);
		this.musiclist[110, 10] = EmbeddedStringLoader.GetString(395376);
		this.musiclist[110, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[110, 12] = EmbeddedStringLoader.GetString(395277);
		this.musiclist[110, 13] = string.Empty;
		this.musiclist[110, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[110, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[110, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 111: column 3 is 41890, column 6 is 33487 and column 7 is 46560.
		this.musiclist[111, 0] = EmbeddedStringLoader.GetString(395274);
		this.musiclist[111, 1] = EmbeddedStringLoader.GetString(400167);
		this.musiclist[111, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[111, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[111, 4] = string.Empty;
		this.musiclist[111, 5] = EmbeddedStringLoader.GetString(395295);
		this.musiclist[111, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[111, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[111, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[111, 9] = string.Empty;
		this.musiclist[111, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[111, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[111, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[111, 13] = string.Empty;
		this.musiclist[111, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[111, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[111, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 112: column 6 is 40992 and columns 9 and 10 are filled.
		this.musiclist[112, 0] = EmbeddedStringLoader.GetString(395290);
		this.musiclist[112, 1] = EmbeddedStringLoader.GetString(400229);
		this.musiclist[112, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[112, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[112, 4] = string.Empty;
		this.musiclist[112, 5] = EmbeddedStringLoader.GetString(395306);
		this.musiclist[112, 6] = EmbeddedStringLoader.GetString(40992);
		this.musiclist[112, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[112, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[112, 9] = EmbeddedStringLoader.GetString(395303);
		this.musiclist[112, 10] = EmbeddedStringLoader.GetString(395323);
		this.musiclist[112, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[112, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[112, 13] = string.Empty;
		this.musiclist[112, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[112, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[112, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 113: column 6 is 33487 and columns 9 and 10 are filled, with 394110 in column 10.
		this.musiclist[113, 0] = EmbeddedStringLoader.GetString(395312);
		this.musiclist[113, 1] = EmbeddedStringLoader.GetString(395464);
		this.musiclist[113, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[113, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[113, 4] = string.Empty;
		this.musiclist[113, 5] = EmbeddedStringLoader.GetString(395458);
		this.musiclist[113, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[113, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[113, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[113, 9] = EmbeddedStringLoader.GetString(395487);
		this.musiclist[113, 10] = EmbeddedStringLoader.GetString(394110);
		this.musiclist[113, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[113, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[113, 13] = string.Empty;
		this.musiclist[113, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[113, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[113, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 114: column 3 is 41890, column 6 is 400548 and column 7 is 46560.
		this.musiclist[114, 0] = EmbeddedStringLoader.GetString(395475);
		this.musiclist[114, 1] = EmbeddedStringLoader.GetString(395059);
		this.musiclist[114, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[114, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[114, 4] = string.Empty;
		this.musiclist[114, 5] = EmbeddedStringLoader.GetString(395508);
		this.musiclist[114, 6] = EmbeddedStringLoader.GetString(400548);
		this.musiclist[114, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[114, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[114, 9] = string.Empty;
		this.musiclist[114, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[114, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[114, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[114, 13] = string.Empty;
		this.musiclist[114, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[114, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[114, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 115: column 6 is 46560 and columns 9 and 10 are filled.
		this.musiclist[115, 0] = EmbeddedStringLoader.GetString(395511);
		this.musiclist[115, 1] = EmbeddedStringLoader.GetString(395399);
		this.musiclist[115, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[115, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[115, 4] = string.Empty;
		this.musiclist[115, 5] = EmbeddedStringLoader.GetString(395408);
		this.musiclist[115, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[115, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[115, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[115, 9] = EmbeddedStringLoader.GetString(395437);
		this.musiclist[115, 10] = EmbeddedStringLoader.GetString(400807);
		this.musiclist[115, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[115, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[115, 13] = string.Empty;
		this.musiclist[115, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[115, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[115, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 116: column 6 is 399611 and columns 9 and 10 are filled. Column 10 takes 393373,
		// which row 61 has in column 14.
		this.musiclist[116, 0] = EmbeddedStringLoader.GetString(395425);
		this.musiclist[116, 1] = EmbeddedStringLoader.GetString(395449);
		this.musiclist[116, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[116, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[116, 4] = string.Empty;
		this.musiclist[116, 5] = EmbeddedStringLoader.GetString(395441);
		this.musiclist[116, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[116, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[116, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[116, 9] = EmbeddedStringLoader.GetString(396110);
		this.musiclist[116, 10] = EmbeddedStringLoader.GetString(393373);
		this.musiclist[116, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[116, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[116, 13] = string.Empty;
		this.musiclist[116, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[116, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[116, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 117: column 3 is 41890, column 6 is 400181 and column 7 is 46560.
		this.musiclist[117, 0] = EmbeddedStringLoader.GetString(396098);
		this.musiclist[117, 1] = EmbeddedStringLoader.GetString(396113);
		this.musiclist[117, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[117, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[117, 4] = string.Empty;
		this.musiclist[117, 5] = EmbeddedStringLoader.GetString(396138);
		this.musiclist[117, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[117, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[117, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[117, 9] = string.Empty;
		this.musiclist[117, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[117, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[117, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[117, 13] = string.Empty;
		this.musiclist[117, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[117, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[117, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 118: column 6 is 33487 and columns 9 and 10 are filled.
		this.musiclist[118, 0] = EmbeddedStringLoader.GetString(396133);
		this.musiclist[118, 1] = EmbeddedStringLoader.GetString(400643);
		this.musiclist[118, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[118, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[118, 4] = string.Empty;
		this.musiclist[118, 5] = EmbeddedStringLoader.GetString(396156);
		this.musiclist[118, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[118, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[118, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[118, 9] = EmbeddedStringLoader.GetString(396153);
		this.musiclist[118, 10] = EmbeddedStringLoader.GetString(396045);
		this.musiclist[118, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[118, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[118, 13] = string.Empty;
		this.musiclist[118, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[118, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[118, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 119: column 6 is 399611, and columns 9, 10 and 11 are filled, with 396051 in column
		// 11.
		this.musiclist[119, 0] = EmbeddedStringLoader.GetString(396042);
		this.musiclist[119, 1] = EmbeddedStringLoader.GetString(393553);
		this.musiclist[119, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[119, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[119, 4] = string.Empty;
		this.musiclist[119, 5] = EmbeddedStringLoader.GetString(396034);
		this.musiclist[119, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[119, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[119, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[119, 9] = EmbeddedStringLoader.GetString(396063);
		this.musiclist[119, 10] = EmbeddedStringLoader.GetString(401283);
		this.musiclist[119, 11] = EmbeddedStringLoader.GetString(396051);
		this.musiclist[119, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[119, 13] = string.Empty;
		this.musiclist[119, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[119, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[119, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 120: column 6 is 46560 and columns 9 and 10 are filled.
		this.musiclist[120, 0] = EmbeddedStringLoader.GetString(396078);
		this.musiclist[120, 1] = EmbeddedStringLoader.GetString(401160);
		this.musiclist[120, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[120, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[120, 4] = string.Empty;
		this.musiclist[120, 5] = EmbeddedStringLoader.GetString(396089);
		this.musiclist[120, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[120, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[120, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[120, 9] = EmbeddedStringLoader.GetString(396086);
		this.musiclist[120, 10] = EmbeddedStringLoader.GetString(399909);
		this.musiclist[120, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[120, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[120, 13] = string.Empty;
		this.musiclist[120, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[120, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[120, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 121: column 3 is 41890 and column 5 is 114539, with 46560 in columns 6 and 7.
		this.musiclist[121, 0] = EmbeddedStringLoader.GetString(396234);
		this.musiclist[121, 1] = EmbeddedStringLoader.GetString(396251);
		this.musiclist[121, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[121, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[121, 4] = string.Empty;
		this.musiclist[121, 5] = EmbeddedStringLoader.GetString(114539);
		this.musiclist[121, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[121, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[121, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[121, 9] = string.Empty;
		this.musiclist[121, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[121, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[121, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[121, 13] = string.Empty;
		this.musiclist[121, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[121, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[121, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 122: 41000 in columns 6 and 7, 41002 in column 11, and columns 9 and 10 filled. Its
		// column 10 id 396277 recurs in rows 159, 163 and 190.
		this.musiclist[122, 0] = EmbeddedStringLoader.GetString(396243);
		this.musiclist[122, 1] = EmbeddedStringLoader.GetString(400539);
		this.musiclist[122, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[122, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[122, 4] = string.Empty;
		this.musiclist[122, 5] = EmbeddedStringLoader.GetString(396260);
		this.musiclist[122, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[122, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[122, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[122, 9] = EmbeddedStringLoader.GetString(396257);
		this.musiclist[122, 10] = EmbeddedStringLoader.GetString(396277);
		this.musiclist[122, 11] = EmbeddedStringLoader.GetString(41002);
		this.musiclist[122, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[122, 13] = string.Empty;
		this.musiclist[122, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[122, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[122, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 123: column 6 is 33487 and columns 9 and 10 are filled.
		this.musiclist[123, 0] = EmbeddedStringLoader.GetString(396274);
		this.musiclist[123, 1] = EmbeddedStringLoader.GetString(396171);
		this.musiclist[123, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[123, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[123, 4] = string.Empty;
		this.musiclist[123, 5] = EmbeddedStringLoader.GetString(396191);
		this.musiclist[123, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[123, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[123, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[123, 9] = EmbeddedStringLoader.GetString(396180);
		this.musiclist[123, 10] = EmbeddedStringLoader.GetString(394110);
		this.musiclist[123, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[123, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[123, 13] = string.Empty;
		this.musiclist[123, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[123, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[123, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 124: column 6 is 400548 and columns 9 and 10 are filled. Column 1 (396223) recurs in
		// row 152.
		this.musiclist[124, 0] = EmbeddedStringLoader.GetString(396200);
		this.musiclist[124, 1] = EmbeddedStringLoader.GetString(396223);
		this.musiclist[124, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[124, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[124, 4] = string.Empty;
		this.musiclist[124, 5] = EmbeddedStringLoader.GetString(396214);
		this.musiclist[124, 6] = EmbeddedStringLoader.GetString(400548);
		this.musiclist[124, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[124, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[124, 9] = EmbeddedStringLoader.GetString(396211);
		this.musiclist[124, 10] = EmbeddedStringLoader.GetString(395044);
		this.musiclist[124, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[124, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[124, 13] = string.Empty;
		this.musiclist[124, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[124, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[124, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 125: column 3 is 41890, column 6 is 33487 and column 7 is 46560. Column 1 (395857)
		// recurs in row 146.
		this.musiclist[125, 0] = EmbeddedStringLoader.GetString(395847);
		this.musiclist[125, 1] = EmbeddedStringLoader.GetString(395857);
		this.musiclist[125, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[125, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[125, 4] = string.Empty;
		this.musiclist[125, 5] = EmbeddedStringLoader.GetString(395875);
		this.musiclist[125, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[125, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[125, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[125, 9] = string.Empty;
		this.musiclist[125, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[125, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[125, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[125, 13] = string.Empty;
		this.musiclist[125, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[125, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[125, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 126: column 6 is 400181 and columns 9 and 10 are filled.
		this.musiclist[126, 0] = EmbeddedStringLoader.GetString(395902);
		this.musiclist[126, 1] = EmbeddedStringLoader.GetString(395786);
		this.musiclist[126, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[126, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[126, 4] = string.Empty;
		this.musiclist[126, 5] = EmbeddedStringLoader.GetString(395783);
		this.musiclist[126, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[126, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[126, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[126, 9] = EmbeddedStringLoader.GetString(395804);
		this.musiclist[126, 10] = EmbeddedStringLoader.GetString(394064);
		this.musiclist[126, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[126, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[126, 13] = string.Empty;
		this.musiclist[126, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[126, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[126, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 127: 41000 in columns 6 and 7, and columns 9 and 10 are filled.
		this.musiclist[127, 0] = EmbeddedStringLoader.GetString(395792);
		this.musiclist[127, 1] = EmbeddedStringLoader.GetString(400493);
		this.musiclist[127, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[127, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[127, 4] = string.Empty;
		this.musiclist[127, 5] = EmbeddedStringLoader.GetString(395816);
		this.musiclist[127, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[127, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[127, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[127, 9] = EmbeddedStringLoader.GetString(395813);
		this.musiclist[127, 10] = EmbeddedStringLoader.GetString(394847);
		this.musiclist[127, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[127, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[127, 13] = string.Empty;
		this.musiclist[127, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[127, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[127, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 128: column 6 is 395983 and columns 9 and 10 are filled.
		this.musiclist[128, 0] = EmbeddedStringLoader.GetString(395833);
		this.musiclist[128, 1] = EmbeddedStringLoader.GetString(399980);
		this.musiclist[128, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[128, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[128, 4] = string.Empty;
		this.musiclist[128, 5] = EmbeddedStringLoader.GetString(395826);
		this.musiclist[128, 6] = EmbeddedStringLoader.GetString(395983);
		this.musiclist[128, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[128, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[128, 9] = EmbeddedStringLoader.GetString(395979);
		this.musiclist[128, 10] = EmbeddedStringLoader.GetString(395999);
		this.musiclist[128, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[128, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[128, 13] = string.Empty;
		this.musiclist[128, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[128, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[128, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 129: column 3 is 41890, column 5 is 40996, column 6 is 41000 and column 7 is 46560.
		this.musiclist[129, 0] = EmbeddedStringLoader.GetString(395988);
		this.musiclist[129, 1] = EmbeddedStringLoader.GetString(399570);
		this.musiclist[129, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[129, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[129, 4] = string.Empty;
		this.musiclist[129, 5] = EmbeddedStringLoader.GetString(40996);
		this.musiclist[129, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[129, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[129, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[129, 9] = string.Empty;
		this.musiclist[129, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[129, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[129, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[129, 13] = string.Empty;
		this.musiclist[129, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[129, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[129, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 130: column 6 is 46560 and columns 9 and 10 are filled.
		this.musiclist[130, 0] = EmbeddedStringLoader.GetString(396002);
		this.musiclist[130, 1] = EmbeddedStringLoader.GetString(396024);
		this.musiclist[130, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[130, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[130, 4] = string.Empty;
		this.musiclist[130, 5] = EmbeddedStringLoader.GetString(396018);
		this.musiclist[130, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[130, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[130, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[130, 9] = EmbeddedStringLoader.GetString(395919);
		this.musiclist[130, 10] = EmbeddedStringLoader.GetString(400807);
		this.musiclist[130, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[130, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[130, 13] = string.Empty;
		this.musiclist[130, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[130, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[130, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 131: column 6 is 46560 and columns 9 and 10 are filled.
		this.musiclist[131, 0] = EmbeddedStringLoader.GetString(395907);
		this.musiclist[131, 1] = EmbeddedStringLoader.GetString(395079);
		this.musiclist[131, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[131, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[131, 4] = string.Empty;
		this.musiclist[131, 5] = EmbeddedStringLoader.GetString(395950);
		this.musiclist[131, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[131, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[131, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[131, 9] = EmbeddedStringLoader.GetString(395947);
		this.musiclist[131, 10] = EmbeddedStringLoader.GetString(395967);
		this.musiclist[131, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[131, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[131, 13] = string.Empty;
		this.musiclist[131, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[131, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[131, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 132 is the only row with 41000 in column 7 and nothing in column 9; its column 10
		// also keeps 33487. Column 6 is 40996.
		this.musiclist[132, 0] = EmbeddedStringLoader.GetString(395956);
		this.musiclist[132, 1] = EmbeddedStringLoader.GetString(396613);
		this.musiclist[132, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[132, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[132, 4] = string.Empty;
		this.musiclist[132, 5] = EmbeddedStringLoader.GetString(396635);
		this.musiclist[132, 6] = EmbeddedStringLoader.GetString(40996);
		this.musiclist[132, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[132, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[132, 9] = string.Empty;
		this.musiclist[132, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[132, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[132, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[132, 13] = string.Empty;
		this.musiclist[132, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[132, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[132, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 133: column 3 is 41890, column 6 is 399611 and column 7 is 46560.
		this.musiclist[133, 0] = EmbeddedStringLoader.GetString(396624);
		this.musiclist[133, 1] = EmbeddedStringLoader.GetString(400167);
		this.musiclist[133, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[133, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[133, 4] = string.Empty;
		this.musiclist[133, 5] = EmbeddedStringLoader.GetString(396640);
		this.musiclist[133, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[133, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[133, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[133, 9] = string.Empty;
		this.musiclist[133, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[133, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[133, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[133, 13] = string.Empty;
		this.musiclist[133, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[133, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[133, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 134: column 6 is 396575 and columns 9 and 10 are filled.
		this.musiclist[134, 0] = EmbeddedStringLoader.GetString(396643);
		this.musiclist[134, 1] = EmbeddedStringLoader.GetString(396658);
		this.musiclist[134, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[134, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[134, 4] = string.Empty;
		this.musiclist[134, 5] = EmbeddedStringLoader.GetString(396546);
		this.musiclist[134, 6] = EmbeddedStringLoader.GetString(396575);
		this.musiclist[134, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[134, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[134, 9] = EmbeddedStringLoader.GetString(396571);
		this.musiclist[134, 10] = EmbeddedStringLoader.GetString(396591);
		this.musiclist[134, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[134, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[134, 13] = string.Empty;
		this.musiclist[134, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[134, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[134, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 135: 41000 in columns 6 and 7, and columns 9 and 10 are filled.
		this.musiclist[135, 0] = EmbeddedStringLoader.GetString(396580);
		this.musiclist[135, 1] = EmbeddedStringLoader.GetString(400371);
		this.musiclist[135, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[135, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[135, 4] = string.Empty;
		this.musiclist[135, 5] = EmbeddedStringLoader.GetString(396598);
		this.musiclist[135, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[135, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[135, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[135, 9] = EmbeddedStringLoader.GetString(396595);
		this.musiclist[135, 10] = EmbeddedStringLoader.GetString(396743);
		this.musiclist[135, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[135, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[135, 13] = string.Empty;
		this.musiclist[135, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[135, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[135, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 136: column 6 is 33487 and columns 9 and 10 are filled, with 396796 in column 10 as
		// in row 144.
		this.musiclist[136, 0] = EmbeddedStringLoader.GetString(396764);
		this.musiclist[136, 1] = EmbeddedStringLoader.GetString(393447);
		this.musiclist[136, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[136, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[136, 4] = string.Empty;
		this.musiclist[136, 5] = EmbeddedStringLoader.GetString(396755);
		this.musiclist[136, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[136, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[136, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[136, 9] = EmbeddedStringLoader.GetString(396776);
		this.musiclist[136, 10] = EmbeddedStringLoader.GetString(396796);
		this.musiclist[136, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[136, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[136, 13] = string.Empty;
		this.musiclist[136, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[136, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[136, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 137: column 3 is 41890, column 6 is 400181 and column 7 is 46560.
		this.musiclist[137, 0] = EmbeddedStringLoader.GetString(396793);
		this.musiclist[137, 1] = EmbeddedStringLoader.GetString(396683);
		this.musiclist[137, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[137, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[137, 4] = string.Empty;
		this.musiclist[137, 5] = EmbeddedStringLoader.GetString(396700);
		this.musiclist[137, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[137, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[137, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[137, 9] = string.Empty;
		this.musiclist[137, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[137, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[137, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[137, 13] = string.Empty;
		this.musiclist[137, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[137, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[137, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 138: column 6 is 33487 and columns 9 and 10 are filled, with 396364 in column 10 as
		// in row 149.
		this.musiclist[138, 0] = EmbeddedStringLoader.GetString(396703);
		this.musiclist[138, 1] = EmbeddedStringLoader.GetString(396716);
		this.musiclist[138, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[138, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[138, 4] = string.Empty;
		this.musiclist[138, 5] = EmbeddedStringLoader.GetString(396707);
		this.musiclist[138, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[138, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[138, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[138, 9] = EmbeddedStringLoader.GetString(396728);
		this.musiclist[138, 10] = EmbeddedStringLoader.GetString(396364);
		this.musiclist[138, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[138, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[138, 13] = string.Empty;
		this.musiclist[138, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[138, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[138, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 139: column 6 is 400181 and columns 9 and 10 are filled.
		this.musiclist[139, 0] = EmbeddedStringLoader.GetString(396361);
		this.musiclist[139, 1] = EmbeddedStringLoader.GetString(396380);
		this.musiclist[139, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[139, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[139, 4] = string.Empty;
		this.musiclist[139, 5] = EmbeddedStringLoader.GetString(396398);
		this.musiclist[139, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[139, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[139, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[139, 9] = EmbeddedStringLoader.GetString(396395);
		this.musiclist[139, 10] = EmbeddedStringLoader.GetString(394502);
		this.musiclist[139, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[139, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[139, 13] = string.Empty;
		this.musiclist[139, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[139, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[139, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 140: 41000 in columns 6 and 7, and columns 9 and 10 are filled.
		this.musiclist[140, 0] = EmbeddedStringLoader.GetString(396415);
		this.musiclist[140, 1] = EmbeddedStringLoader.GetString(400026);
		this.musiclist[140, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[140, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[140, 4] = string.Empty;
		this.musiclist[140, 5] = EmbeddedStringLoader.GetString(396402);
		this.musiclist[140, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[140, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[140, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[140, 9] = EmbeddedStringLoader.GetString(396303);
		this.musiclist[140, 10] = EmbeddedStringLoader.GetString(400807);
		this.musiclist[140, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[140, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[140, 13] = string.Empty;
		this.musiclist[140, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[140, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[140, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 141: column 3 is 41890, with 46560 in columns 6 and 7.
		this.musiclist[141, 0] = EmbeddedStringLoader.GetString(396291);
		this.musiclist[141, 1] = EmbeddedStringLoader.GetString(401366);
		this.musiclist[141, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[141, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[141, 4] = string.Empty;
		this.musiclist[141, 5] = EmbeddedStringLoader.GetString(396305);
		this.musiclist[141, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[141, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[141, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[141, 9] = string.Empty;
		this.musiclist[141, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[141, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[141, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[141, 13] = string.Empty;
		this.musiclist[141, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[141, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[141, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 142: column 6 is 46560 and columns 9 and 10 are filled.
		this.musiclist[142, 0] = EmbeddedStringLoader.GetString(396332);
		this.musiclist[142, 1] = EmbeddedStringLoader.GetString(396325);
		this.musiclist[142, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[142, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[142, 4] = string.Empty;
		this.musiclist[142, 5] = EmbeddedStringLoader.GetString(396351);
		this.musiclist[142, 6] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[142, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[142, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[142, 9] = EmbeddedStringLoader.GetString(396340);
		this.musiclist[142, 10] = EmbeddedStringLoader.GetString(394502);
		this.musiclist[142, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[142, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[142, 13] = string.Empty;
		this.musiclist[142, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[142, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[142, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 143: column 6 is 399611, and columns 9, 10 and 12 are filled.
		this.musiclist[143, 0] = EmbeddedStringLoader.GetString(396488);
		this.musiclist[143, 1] = EmbeddedStringLoader.GetString(393963);
		this.musiclist[143, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[143, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[143, 4] = string.Empty;
		this.musiclist[143, 5] = EmbeddedStringLoader.GetString(396481);
		this.musiclist[143, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[143, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[143, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[143, 9] = EmbeddedStringLoader.GetString(396510);
		this.musiclist[143, 10] = EmbeddedStringLoader.GetString(396498);
		this.musiclist[143, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[143, 12] = EmbeddedStringLoader.GetString(396527);
		this.musiclist[143, 13] = string.Empty;
		this.musiclist[143, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[143, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[143, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 144: column 6 is 33487 and columns 9 and 10 are filled.
		this.musiclist[144, 0] = EmbeddedStringLoader.GetString(396517);
		this.musiclist[144, 1] = EmbeddedStringLoader.GetString(401160);
		this.musiclist[144, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[144, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[144, 4] = string.Empty;
		this.musiclist[144, 5] = EmbeddedStringLoader.GetString(396431);
		this.musiclist[144, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[144, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[144, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[144, 9] = EmbeddedStringLoader.GetString(396420);
		this.musiclist[144, 10] = EmbeddedStringLoader.GetString(396796);
		this.musiclist[144, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[144, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[144, 13] = string.Empty;
		this.musiclist[144, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[144, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[144, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 145: column 6 is 33487 and columns 9 and 10 are filled. Column 1 (396433) recurs in
		// row 170.
		this.musiclist[145, 0] = EmbeddedStringLoader.GetString(396440);
		this.musiclist[145, 1] = EmbeddedStringLoader.GetString(396433);
		this.musiclist[145, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[145, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[145, 4] = string.Empty;
		this.musiclist[145, 5] = EmbeddedStringLoader.GetString(396454);
		this.musiclist[145, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[145, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[145, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[145, 9] = EmbeddedStringLoader.GetString(396451);
		this.musiclist[145, 10] = EmbeddedStringLoader.GetString(399909);
		this.musiclist[145, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[145, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[145, 13] = string.Empty;
		this.musiclist[145, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[145, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[145, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 146: column 3 is 41890, column 6 is 400181 and column 7 is 46560.
		this.musiclist[146, 0] = EmbeddedStringLoader.GetString(396471);
		this.musiclist[146, 1] = EmbeddedStringLoader.GetString(395857);
		this.musiclist[146, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[146, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[146, 4] = string.Empty;
		this.musiclist[146, 5] = EmbeddedStringLoader.GetString(397129);
		this.musiclist[146, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[146, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[146, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[146, 9] = string.Empty;
		this.musiclist[146, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[146, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[146, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[146, 13] = string.Empty;
		this.musiclist[146, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[146, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[146, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 147: column 6 is 400181 and columns 9 and 10 are filled.
		this.musiclist[147, 0] = EmbeddedStringLoader.GetString(397124);
		this.musiclist[147, 1] = EmbeddedStringLoader.GetString(395641);
		this.musiclist[147, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[147, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[147, 4] = string.Empty;
		this.musiclist[147, 5] = EmbeddedStringLoader.GetString(397151);
		this.musiclist[147, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[147, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[147, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[147, 9] = EmbeddedStringLoader.GetString(397140);
		this.musiclist[147, 10] = EmbeddedStringLoader.GetString(393765);
		this.musiclist[147, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[147, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[147, 13] = string.Empty;
		this.musiclist[147, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[147, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[147, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 148: column 6 is 399611 and columns 9 and 10 are filled.
		this.musiclist[148, 0] = EmbeddedStringLoader.GetString(397160);
		this.musiclist[148, 1] = EmbeddedStringLoader.GetString(397181);
		this.musiclist[148, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[148, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[148, 4] = string.Empty;
		this.musiclist[148, 5] = EmbeddedStringLoader.GetString(397064);
		this.musiclist[148, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[148, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[148, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[148, 9] = EmbeddedStringLoader.GetString(397061);
		this.musiclist[148, 10] = EmbeddedStringLoader.GetString(397081);
		this.musiclist[148, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[148, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[148, 13] = string.Empty;
		this.musiclist[148, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[148, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[148, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 149: column 6 is 41002, column 11 is 45526, and columns 9 and 10 are filled.
		this.musiclist[149, 0] = EmbeddedStringLoader.GetString(397078);
		this.musiclist[149, 1] = EmbeddedStringLoader.GetString(397101);
		this.musiclist[149, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[149, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[149, 4] = string.Empty;
		this.musiclist[149, 5] = EmbeddedStringLoader.GetString(397088);
		this.musiclist[149, 6] = EmbeddedStringLoader.GetString(41002);
		this.musiclist[149, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[149, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[149, 9] = EmbeddedStringLoader.GetString(397117);
		this.musiclist[149, 10] = EmbeddedStringLoader.GetString(396364);
		this.musiclist[149, 11] = EmbeddedStringLoader.GetString(45526);
		this.musiclist[149, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[149, 13] = string.Empty;
		this.musiclist[149, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[149, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[149, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 150: column 6 is 33487 and columns 9 and 10 are filled. Its column 10 id 397284
		// recurs in rows 172, 173 and 177.
		this.musiclist[150, 0] = EmbeddedStringLoader.GetString(397105);
		this.musiclist[150, 1] = EmbeddedStringLoader.GetString(397250);
		this.musiclist[150, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[150, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[150, 4] = string.Empty;
		this.musiclist[150, 5] = EmbeddedStringLoader.GetString(397275);
		this.musiclist[150, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[150, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[150, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[150, 9] = EmbeddedStringLoader.GetString(397264);
		this.musiclist[150, 10] = EmbeddedStringLoader.GetString(397284);
		this.musiclist[150, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[150, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[150, 13] = string.Empty;
		this.musiclist[150, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[150, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[150, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 151: column 6 is 397200, column 11 is 41917, and columns 9 and 10 are filled.
		this.musiclist[151, 0] = EmbeddedStringLoader.GetString(397281);
		this.musiclist[151, 1] = EmbeddedStringLoader.GetString(397299);
		this.musiclist[151, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[151, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[151, 4] = string.Empty;
		this.musiclist[151, 5] = EmbeddedStringLoader.GetString(397211);
		this.musiclist[151, 6] = EmbeddedStringLoader.GetString(397200);
		this.musiclist[151, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[151, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[151, 9] = EmbeddedStringLoader.GetString(397203);
		this.musiclist[151, 10] = EmbeddedStringLoader.GetString(395769);
		this.musiclist[151, 11] = EmbeddedStringLoader.GetString(41917);
		this.musiclist[151, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[151, 13] = string.Empty;
		this.musiclist[151, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[151, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[151, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 152: column 6 is 399611 and columns 9 and 10 are filled.
		this.musiclist[152, 0] = EmbeddedStringLoader.GetString(397223);
		this.musiclist[152, 1] = EmbeddedStringLoader.GetString(396223);
		this.musiclist[152, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[152, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[152, 4] = string.Empty;
		this.musiclist[152, 5] = EmbeddedStringLoader.GetString(397239);
		this.musiclist[152, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[152, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[152, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[152, 9] = EmbeddedStringLoader.GetString(396876);
		this.musiclist[152, 10] = EmbeddedStringLoader.GetString(394847);
		this.musiclist[152, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[152, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[152, 13] = string.Empty;
		this.musiclist[152, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[152, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[152, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 153: column 6 is 399611, and columns 9, 10 and 12 are filled. It is the last row
		// with column 12 set.
		this.musiclist[153, 0] = EmbeddedStringLoader.GetString(396864);
		this.musiclist[153, 1] = EmbeddedStringLoader.GetString(396909);
		this.musiclist[153, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[153, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[153, 4] = string.Empty;
		this.musiclist[153, 5] = EmbeddedStringLoader.GetString(396903);
		this.musiclist[153, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[153, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[153, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[153, 9] = EmbeddedStringLoader.GetString(396924);
		this.musiclist[153, 10] = EmbeddedStringLoader.GetString(396912);
		this.musiclist[153, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[153, 12] = EmbeddedStringLoader.GetString(396813);
		this.musiclist[153, 13] = string.Empty;
		this.musiclist[153, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[153, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[153, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 154: column 6 is 33487 and columns 9 and 10 are filled.
		this.musiclist[154, 0] = EmbeddedStringLoader.GetString(396810);
		this.musiclist[154, 1] = EmbeddedStringLoader.GetString(396831);
		this.musiclist[154, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[154, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[154, 4] = string.Empty;
		this.musiclist[154, 5] = EmbeddedStringLoader.GetString(396840);
		this.musiclist[154, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[154, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[154, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[154, 9] = EmbeddedStringLoader.GetString(396837);
		this.musiclist[154, 10] = EmbeddedStringLoader.GetString(400790);
		this.musiclist[154, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[154, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[154, 13] = string.Empty;
		this.musiclist[154, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[154, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[154, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 155: column 3 is 41890, column 6 is 400181 and column 7 is 46560.
		this.musiclist[155, 0] = EmbeddedStringLoader.GetString(396857);
		this.musiclist[155, 1] = EmbeddedStringLoader.GetString(401074);
		this.musiclist[155, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[155, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[155, 4] = string.Empty;
		this.musiclist[155, 5] = EmbeddedStringLoader.GetString(397001);
		this.musiclist[155, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[155, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[155, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[155, 9] = string.Empty;
		this.musiclist[155, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[155, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[155, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[155, 13] = string.Empty;
		this.musiclist[155, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[155, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[155, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 156: column 6 is 400181, column 11 is 40994, and columns 9 and 10 are filled.
		this.musiclist[156, 0] = EmbeddedStringLoader.GetString(396996);
		this.musiclist[156, 1] = EmbeddedStringLoader.GetString(399874);
		this.musiclist[156, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[156, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[156, 4] = string.Empty;
		this.musiclist[156, 5] = EmbeddedStringLoader.GetString(397012);
		this.musiclist[156, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[156, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[156, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[156, 9] = EmbeddedStringLoader.GetString(397009);
		this.musiclist[156, 10] = EmbeddedStringLoader.GetString(401283);
		this.musiclist[156, 11] = EmbeddedStringLoader.GetString(40994);
		this.musiclist[156, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[156, 13] = string.Empty;
		this.musiclist[156, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[156, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[156, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 157: column 6 is 400181 and columns 9 and 10 are filled.
		this.musiclist[157, 0] = EmbeddedStringLoader.GetString(397029);
		this.musiclist[157, 1] = EmbeddedStringLoader.GetString(397050);
		this.musiclist[157, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[157, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[157, 4] = string.Empty;
		this.musiclist[157, 5] = EmbeddedStringLoader.GetString(396938);
		this.musiclist[157, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[157, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[157, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[157, 9] = EmbeddedStringLoader.GetString(396935);
		this.musiclist[157, 10] = EmbeddedStringLoader.GetString(400790);
		this.musiclist[157, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[157, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[157, 13] = string.Empty;
		this.musiclist[157, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[157, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[157, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 158: column 6 is 399611 and columns 9 and 10 are filled.
		this.musiclist[158, 0] = EmbeddedStringLoader.GetString(396955);
		this.musiclist[158, 1] = EmbeddedStringLoader.GetString(396964);
		this.musiclist[158, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[158, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[158, 4] = string.Empty;
		this.musiclist[158, 5] = EmbeddedStringLoader.GetString(396982);
		this.musiclist[158, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[158, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[158, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[158, 9] = EmbeddedStringLoader.GetString(396979);
		this.musiclist[158, 10] = EmbeddedStringLoader.GetString(400790);
		this.musiclist[158, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[158, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[158, 13] = string.Empty;
		this.musiclist[158, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[158, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[158, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 159: column 6 is 400181 and columns 9 and 10 are filled.
		this.musiclist[159, 0] = EmbeddedStringLoader.GetString(405831);
		this.musiclist[159, 1] = EmbeddedStringLoader.GetString(405864);
		this.musiclist[159, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[159, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[159, 4] = string.Empty;
		this.musiclist[159, 5] = EmbeddedStringLoader.GetString(405860);
		this.musiclist[159, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[159, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[159, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[159, 9] = EmbeddedStringLoader.GetString(405857);
		this.musiclist[159, 10] = EmbeddedStringLoader.GetString(396277);
		this.musiclist[159, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[159, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[159, 13] = string.Empty;
		this.musiclist[159, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[159, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[159, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 160: column 6 is 405780 and columns 9 and 10 are filled.
		this.musiclist[160, 0] = EmbeddedStringLoader.GetString(405877);
		this.musiclist[160, 1] = EmbeddedStringLoader.GetString(405773);
		this.musiclist[160, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[160, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[160, 4] = string.Empty;
		this.musiclist[160, 5] = EmbeddedStringLoader.GetString(405791);
		this.musiclist[160, 6] = EmbeddedStringLoader.GetString(405780);
		this.musiclist[160, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[160, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[160, 9] = EmbeddedStringLoader.GetString(405783);
		this.musiclist[160, 10] = EmbeddedStringLoader.GetString(399909);
		this.musiclist[160, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[160, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[160, 13] = string.Empty;
		this.musiclist[160, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[160, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[160, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 161: column 3 is 41890, column 6 is 399611 and column 7 is 46560.
		this.musiclist[161, 0] = EmbeddedStringLoader.GetString(405803);
		this.musiclist[161, 1] = EmbeddedStringLoader.GetString(405795);
		this.musiclist[161, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[161, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[161, 4] = string.Empty;
		this.musiclist[161, 5] = EmbeddedStringLoader.GetString(405812);
		this.musiclist[161, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[161, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[161, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[161, 9] = string.Empty;
		this.musiclist[161, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[161, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[161, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[161, 13] = string.Empty;
		this.musiclist[161, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[161, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[161, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 162: column 6 is 33487 and columns 9 and 10 are filled. Its column 10 id 405985
		// recurs in rows 164, 178 and 187.
		this.musiclist[162, 0] = EmbeddedStringLoader.GetString(405815);
		this.musiclist[162, 1] = EmbeddedStringLoader.GetString(405980);
		this.musiclist[162, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[162, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[162, 4] = string.Empty;
		this.musiclist[162, 5] = EmbeddedStringLoader.GetString(405968);
		this.musiclist[162, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[162, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[162, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[162, 9] = EmbeddedStringLoader.GetString(405997);
		this.musiclist[162, 10] = EmbeddedStringLoader.GetString(405985);
		this.musiclist[162, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[162, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[162, 13] = string.Empty;
		this.musiclist[162, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[162, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[162, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 163: column 6 is 400181 and columns 9 and 10 are filled.
		this.musiclist[163, 0] = EmbeddedStringLoader.GetString(406014);
		this.musiclist[163, 1] = EmbeddedStringLoader.GetString(405897);
		this.musiclist[163, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[163, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[163, 4] = string.Empty;
		this.musiclist[163, 5] = EmbeddedStringLoader.GetString(405891);
		this.musiclist[163, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[163, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[163, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[163, 9] = EmbeddedStringLoader.GetString(405912);
		this.musiclist[163, 10] = EmbeddedStringLoader.GetString(396277);
		this.musiclist[163, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[163, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[163, 13] = string.Empty;
		this.musiclist[163, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[163, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[163, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 164: column 6 is 400181, column 11 is 46560, and columns 9 and 10 are filled.
		this.musiclist[164, 0] = EmbeddedStringLoader.GetString(405932);
		this.musiclist[164, 1] = EmbeddedStringLoader.GetString(400432);
		this.musiclist[164, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[164, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[164, 4] = string.Empty;
		this.musiclist[164, 5] = EmbeddedStringLoader.GetString(405949);
		this.musiclist[164, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[164, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[164, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[164, 9] = EmbeddedStringLoader.GetString(405946);
		this.musiclist[164, 10] = EmbeddedStringLoader.GetString(405985);
		this.musiclist[164, 11] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[164, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[164, 13] = string.Empty;
		this.musiclist[164, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[164, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[164, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 165: column 3 is 41890, column 6 is 400181 and column 7 is 46560.
		this.musiclist[165, 0] = EmbeddedStringLoader.GetString(405582);
		this.musiclist[165, 1] = EmbeddedStringLoader.GetString(405578);
		this.musiclist[165, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[165, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[165, 4] = string.Empty;
		this.musiclist[165, 5] = EmbeddedStringLoader.GetString(405569);
		this.musiclist[165, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[165, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[165, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[165, 9] = string.Empty;
		this.musiclist[165, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[165, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[165, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[165, 13] = string.Empty;
		this.musiclist[165, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[165, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[165, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 166: column 6 is 400181 and columns 9 and 10 are filled.
		this.musiclist[166, 0] = EmbeddedStringLoader.GetString(405596);
		this.musiclist[166, 1] = EmbeddedStringLoader.GetString(405600);
		this.musiclist[166, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[166, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[166, 4] = string.Empty;
		this.musiclist[166, 5] = EmbeddedStringLoader.GetString(405516);
		this.musiclist[166, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[166, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[166, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[166, 9] = EmbeddedStringLoader.GetString(405513);
		this.musiclist[166, 10] = EmbeddedStringLoader.GetString(394134);
		this.musiclist[166, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[166, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[166, 13] = string.Empty;
		this.musiclist[166, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[166, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[166, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 167: column 6 is 33487, column 11 is 41890, and columns 9 and 10 are filled.
		this.musiclist[167, 0] = EmbeddedStringLoader.GetString(405533);
		this.musiclist[167, 1] = EmbeddedStringLoader.GetString(395703);
		this.musiclist[167, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[167, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[167, 4] = string.Empty;
		this.musiclist[167, 5] = EmbeddedStringLoader.GetString(405549);
		this.musiclist[167, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[167, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[167, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[167, 9] = EmbeddedStringLoader.GetString(405546);
		this.musiclist[167, 10] = EmbeddedStringLoader.GetString(395769);
		this.musiclist[167, 11] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[167, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[167, 13] = string.Empty;
		this.musiclist[167, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[167, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[167, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 168: column 6 is 400181 and columns 9 and 10 are filled.
		this.musiclist[168, 0] = EmbeddedStringLoader.GetString(405566);
		this.musiclist[168, 1] = EmbeddedStringLoader.GetString(393447);
		this.musiclist[168, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[168, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[168, 4] = string.Empty;
		this.musiclist[168, 5] = EmbeddedStringLoader.GetString(405555);
		this.musiclist[168, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[168, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[168, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[168, 9] = EmbeddedStringLoader.GetString(405704);
		this.musiclist[168, 10] = EmbeddedStringLoader.GetString(393870);
		this.musiclist[168, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[168, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[168, 13] = string.Empty;
		this.musiclist[168, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[168, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[168, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 169: 41000 in columns 6 and 7, and columns 9 and 10 are filled.
		this.musiclist[169, 0] = EmbeddedStringLoader.GetString(405724);
		this.musiclist[169, 1] = EmbeddedStringLoader.GetString(394951);
		this.musiclist[169, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[169, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[169, 4] = string.Empty;
		this.musiclist[169, 5] = EmbeddedStringLoader.GetString(405738);
		this.musiclist[169, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[169, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[169, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[169, 9] = EmbeddedStringLoader.GetString(405735);
		this.musiclist[169, 10] = EmbeddedStringLoader.GetString(394879);
		this.musiclist[169, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[169, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[169, 13] = string.Empty;
		this.musiclist[169, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[169, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[169, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 170: column 6 is 399611 and columns 9 and 10 are filled.
		this.musiclist[170, 0] = EmbeddedStringLoader.GetString(405755);
		this.musiclist[170, 1] = EmbeddedStringLoader.GetString(396433);
		this.musiclist[170, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[170, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[170, 4] = string.Empty;
		this.musiclist[170, 5] = EmbeddedStringLoader.GetString(405642);
		this.musiclist[170, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[170, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[170, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[170, 9] = EmbeddedStringLoader.GetString(405639);
		this.musiclist[170, 10] = EmbeddedStringLoader.GetString(405659);
		this.musiclist[170, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[170, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[170, 13] = string.Empty;
		this.musiclist[170, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[170, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[170, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 171: column 3 is 41890, column 6 is 33487 and column 7 is 46560. It is the last row
		// with 41890 in column 3.
		this.musiclist[171, 0] = EmbeddedStringLoader.GetString(405648);
		this.musiclist[171, 1] = EmbeddedStringLoader.GetString(405670);
		this.musiclist[171, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[171, 3] = EmbeddedStringLoader.GetString(41890);
		this.musiclist[171, 4] = string.Empty;
		this.musiclist[171, 5] = EmbeddedStringLoader.GetString(405695);
		this.musiclist[171, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[171, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[171, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[171, 9] = string.Empty;
		this.musiclist[171, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[171, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[171, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[171, 13] = string.Empty;
		this.musiclist[171, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[171, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[171, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 172: column 6 is 399611 and columns 9 and 10 are filled.
		this.musiclist[172, 0] = EmbeddedStringLoader.GetString(405690);
		this.musiclist[172, 1] = EmbeddedStringLoader.GetString(393329);
		this.musiclist[172, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[172, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[172, 4] = string.Empty;
		this.musiclist[172, 5] = EmbeddedStringLoader.GetString(406350);
		this.musiclist[172, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[172, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[172, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[172, 9] = EmbeddedStringLoader.GetString(406347);
		this.musiclist[172, 10] = EmbeddedStringLoader.GetString(397284);
		this.musiclist[172, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[172, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[172, 13] = string.Empty;
		this.musiclist[172, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[172, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[172, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 173: column 6 is 400548 and columns 9 and 10 are filled.
		this.musiclist[173, 0] = EmbeddedStringLoader.GetString(406367);
		this.musiclist[173, 1] = EmbeddedStringLoader.GetString(406358);
		this.musiclist[173, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[173, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[173, 4] = string.Empty;
		this.musiclist[173, 5] = EmbeddedStringLoader.GetString(406382);
		this.musiclist[173, 6] = EmbeddedStringLoader.GetString(400548);
		this.musiclist[173, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[173, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[173, 9] = EmbeddedStringLoader.GetString(406379);
		this.musiclist[173, 10] = EmbeddedStringLoader.GetString(397284);
		this.musiclist[173, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[173, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[173, 13] = string.Empty;
		this.musiclist[173, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[173, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[173, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 174: column 6 is 400181 and columns 9 and 10 are filled.
		this.musiclist[174, 0] = EmbeddedStringLoader.GetString(406399);
		this.musiclist[174, 1] = EmbeddedStringLoader.GetString(406391);
		this.musiclist[174, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[174, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[174, 4] = string.Empty;
		this.musiclist[174, 5] = EmbeddedStringLoader.GetString(406386);
		this.musiclist[174, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[174, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[174, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[174, 9] = EmbeddedStringLoader.GetString(406287);
		this.musiclist[174, 10] = EmbeddedStringLoader.GetString(406275);
		this.musiclist[174, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[174, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[174, 13] = string.Empty;
		this.musiclist[174, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[174, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[174, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 175: column 6 is 41892 and columns 9 and 10 are filled. Column 10 takes 400291,
		// which row 10 has in column 14.
		this.musiclist[175, 0] = EmbeddedStringLoader.GetString(406296);
		this.musiclist[175, 1] = EmbeddedStringLoader.GetString(400229);
		this.musiclist[175, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[175, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[175, 4] = string.Empty;
		this.musiclist[175, 5] = EmbeddedStringLoader.GetString(406295);
		this.musiclist[175, 6] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[175, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[175, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[175, 9] = EmbeddedStringLoader.GetString(406316);
		this.musiclist[175, 10] = EmbeddedStringLoader.GetString(400291);
		this.musiclist[175, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[175, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[175, 13] = string.Empty;
		this.musiclist[175, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[175, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[175, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 176: column 6 is 400181 and columns 9 and 10 are filled.
		this.musiclist[176, 0] = EmbeddedStringLoader.GetString(406304);
		this.musiclist[176, 1] = EmbeddedStringLoader.GetString(406325);
		this.musiclist[176, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[176, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[176, 4] = string.Empty;
		this.musiclist[176, 5] = EmbeddedStringLoader.GetString(406475);
		this.musiclist[176, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[176, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[176, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[176, 9] = EmbeddedStringLoader.GetString(406464);
		this.musiclist[176, 10] = EmbeddedStringLoader.GetString(394502);
		this.musiclist[176, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[176, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[176, 13] = string.Empty;
		this.musiclist[176, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[176, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[176, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 177: column 6 is 33487 and columns 9 and 10 are filled.
		this.musiclist[177, 0] = EmbeddedStringLoader.GetString(406484);
		this.musiclist[177, 1] = EmbeddedStringLoader.GetString(406505);
		this.musiclist[177, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[177, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[177, 4] = string.Empty;
		this.musiclist[177, 5] = EmbeddedStringLoader.GetString(406526);
		this.musiclist[177, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[177, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[177, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[177, 9] = EmbeddedStringLoader.GetString(406523);
		this.musiclist[177, 10] = EmbeddedStringLoader.GetString(397284);
		this.musiclist[177, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[177, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[177, 13] = string.Empty;
		this.musiclist[177, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[177, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[177, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 178: column 6 is 400181 and columns 9 and 10 are filled.
		this.musiclist[178, 0] = EmbeddedStringLoader.GetString(406415);
		this.musiclist[178, 1] = EmbeddedStringLoader.GetString(406417);
		this.musiclist[178, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[178, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[178, 4] = string.Empty;
		this.musiclist[178, 5] = EmbeddedStringLoader.GetString(406438);
		this.musiclist[178, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[178, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[178, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[178, 9] = EmbeddedStringLoader.GetString(406435);
		this.musiclist[178, 10] = EmbeddedStringLoader.GetString(405985);
		this.musiclist[178, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[178, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[178, 13] = string.Empty;
		this.musiclist[178, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[178, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[178, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 179 has 41892 in column 3 but 46560 in column 7 and nothing in column 9. Column 5 is
		// the low id 13543 and column 6 is 41000.
		this.musiclist[179, 0] = EmbeddedStringLoader.GetString(406455);
		this.musiclist[179, 1] = EmbeddedStringLoader.GetString(399570);
		this.musiclist[179, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[179, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[179, 4] = string.Empty;
		this.musiclist[179, 5] = EmbeddedStringLoader.GetString(13543);
		this.musiclist[179, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[179, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[179, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[179, 9] = string.Empty;
		this.musiclist[179, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[179, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[179, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[179, 13] = string.Empty;
		this.musiclist[179, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[179, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[179, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 180: 41000 in columns 6 and 7, and columns 9 and 10 are filled, with 395376 in
		// column 10 as in row 110.
		this.musiclist[180, 0] = EmbeddedStringLoader.GetString(406089);
		this.musiclist[180, 1] = EmbeddedStringLoader.GetString(406120);
		this.musiclist[180, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[180, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[180, 4] = string.Empty;
		this.musiclist[180, 5] = EmbeddedStringLoader.GetString(406143);
		this.musiclist[180, 6] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[180, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[180, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[180, 9] = EmbeddedStringLoader.GetString(406132);
		this.musiclist[180, 10] = EmbeddedStringLoader.GetString(395376);
		this.musiclist[180, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[180, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[180, 13] = string.Empty;
		this.musiclist[180, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[180, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[180, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 181: column 6 is 399611 and columns 9 and 10 are filled.
		this.musiclist[181, 0] = EmbeddedStringLoader.GetString(406024);
		this.musiclist[181, 1] = EmbeddedStringLoader.GetString(406036);
		this.musiclist[181, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[181, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[181, 4] = string.Empty;
		this.musiclist[181, 5] = EmbeddedStringLoader.GetString(406035);
		this.musiclist[181, 6] = EmbeddedStringLoader.GetString(399611);
		this.musiclist[181, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[181, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[181, 9] = EmbeddedStringLoader.GetString(406056);
		this.musiclist[181, 10] = EmbeddedStringLoader.GetString(394134);
		this.musiclist[181, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[181, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[181, 13] = string.Empty;
		this.musiclist[181, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[181, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[181, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 182: column 6 is 33487 and columns 9 and 10 are filled.
		this.musiclist[182, 0] = EmbeddedStringLoader.GetString(406076);
		this.musiclist[182, 1] = EmbeddedStringLoader.GetString(400371);
		this.musiclist[182, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[182, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[182, 4] = string.Empty;
		this.musiclist[182, 5] = EmbeddedStringLoader.GetString(406216);
		this.musiclist[182, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[182, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[182, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[182, 9] = EmbeddedStringLoader.GetString(406213);
		this.musiclist[182, 10] = EmbeddedStringLoader.GetString(395769);
		this.musiclist[182, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[182, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[182, 13] = string.Empty;
		this.musiclist[182, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[182, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[182, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 183: column 6 is 33487, column 11 is 40994, and columns 9 and 10 are filled.
		this.musiclist[183, 0] = EmbeddedStringLoader.GetString(406233);
		this.musiclist[183, 1] = EmbeddedStringLoader.GetString(406252);
		this.musiclist[183, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[183, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[183, 4] = string.Empty;
		this.musiclist[183, 5] = EmbeddedStringLoader.GetString(406270);
		this.musiclist[183, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[183, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[183, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[183, 9] = EmbeddedStringLoader.GetString(406267);
		this.musiclist[183, 10] = EmbeddedStringLoader.GetString(406159);
		this.musiclist[183, 11] = EmbeddedStringLoader.GetString(40994);
		this.musiclist[183, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[183, 13] = string.Empty;
		this.musiclist[183, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[183, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[183, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 184: column 6 is 33487 and columns 9 and 10 are filled.
		this.musiclist[184, 0] = EmbeddedStringLoader.GetString(406148);
		this.musiclist[184, 1] = EmbeddedStringLoader.GetString(400493);
		this.musiclist[184, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[184, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[184, 4] = string.Empty;
		this.musiclist[184, 5] = EmbeddedStringLoader.GetString(406175);
		this.musiclist[184, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[184, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[184, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[184, 9] = EmbeddedStringLoader.GetString(406164);
		this.musiclist[184, 10] = EmbeddedStringLoader.GetString(406184);
		this.musiclist[184, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[184, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[184, 13] = string.Empty;
		this.musiclist[184, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[184, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[184, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 185 is the only row with column 4 set (406859) and the only one with column 8 other
		// than 33487 (41000). Column 7 is 46560 and column 9 is empty.
		this.musiclist[185, 0] = EmbeddedStringLoader.GetString(406181);
		this.musiclist[185, 1] = EmbeddedStringLoader.GetString(406192);
		this.musiclist[185, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[185, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[185, 4] = EmbeddedStringLoader.GetString(406859);
		this.musiclist[185, 5] = EmbeddedStringLoader.GetString(406855);
		this.musiclist[185, 6] = EmbeddedStringLoader.GetString(400181);
		this.musiclist[185, 7] = EmbeddedStringLoader.GetString(46560);
		this.musiclist[185, 8] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[185, 9] = string.Empty;
		this.musiclist[185, 10] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[185, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[185, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[185, 13] = string.Empty;
		this.musiclist[185, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[185, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[185, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 186: column 6 is 33487 and columns 9 and 10 are filled.
		this.musiclist[186, 0] = EmbeddedStringLoader.GetString(406850);
		this.musiclist[186, 1] = EmbeddedStringLoader.GetString(406869);
		this.musiclist[186, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[186, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[186, 4] = string.Empty;
		this.musiclist[186, 5] = EmbeddedStringLoader.GetString(406893);
		this.musiclist[186, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[186, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[186, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[186, 9] = EmbeddedStringLoader.GetString(406890);
		this.musiclist[186, 10] = EmbeddedStringLoader.GetString(406910);
		this.musiclist[186, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[186, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[186, 13] = string.Empty;
		this.musiclist[186, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[186, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[186, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 187: column 6 is 33487, column 11 is 40998, and columns 9 and 10 are filled.
		this.musiclist[187, 0] = EmbeddedStringLoader.GetString(406907);
		this.musiclist[187, 1] = EmbeddedStringLoader.GetString(406789);
		this.musiclist[187, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[187, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[187, 4] = string.Empty;
		this.musiclist[187, 5] = EmbeddedStringLoader.GetString(406815);
		this.musiclist[187, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[187, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[187, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[187, 9] = EmbeddedStringLoader.GetString(406804);
		this.musiclist[187, 10] = EmbeddedStringLoader.GetString(405985);
		this.musiclist[187, 11] = EmbeddedStringLoader.GetString(40998);
		this.musiclist[187, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[187, 13] = string.Empty;
		this.musiclist[187, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[187, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[187, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 188: column 6 is 33487 and columns 9 and 10 are filled.
		this.musiclist[188, 0] = EmbeddedStringLoader.GetString(406824);
		this.musiclist[188, 1] = EmbeddedStringLoader.GetString(406817);
		this.musiclist[188, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[188, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[188, 4] = string.Empty;
		this.musiclist[188, 5] = EmbeddedStringLoader.GetString(406835);
		this.musiclist[188, 6] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[188, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[188, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[188, 9] = EmbeddedStringLoader.GetString(406984);
		this.musiclist[188, 10] = EmbeddedStringLoader.GetString(407004);
		this.musiclist[188, 11] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[188, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[188, 13] = string.Empty;
		this.musiclist[188, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[188, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[188, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 189: column 6 is 40996, column 11 is 41892, and columns 9 and 10 are filled.
		this.musiclist[189, 0] = EmbeddedStringLoader.GetString(407001);
		this.musiclist[189, 1] = EmbeddedStringLoader.GetString(407019);
		this.musiclist[189, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[189, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[189, 4] = string.Empty;
		this.musiclist[189, 5] = EmbeddedStringLoader.GetString(407009);
		this.musiclist[189, 6] = EmbeddedStringLoader.GetString(40996);
		this.musiclist[189, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[189, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[189, 9] = EmbeddedStringLoader.GetString(407038);
		this.musiclist[189, 10] = EmbeddedStringLoader.GetString(407026);
		this.musiclist[189, 11] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[189, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[189, 13] = string.Empty;
		this.musiclist[189, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[189, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[189, 16] = EmbeddedStringLoader.GetString(33487);

		// Row 190 is the last of the 191 rows the array was sized for. Column 6 is 400548, column
		// 11 is 400186 (the id row 7 has in column 5), and columns 9 and 10 are filled.
		this.musiclist[190, 0] = EmbeddedStringLoader.GetString(406927);
		this.musiclist[190, 1] = EmbeddedStringLoader.GetString(400881);
		this.musiclist[190, 2] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[190, 3] = EmbeddedStringLoader.GetString(41892);
		this.musiclist[190, 4] = string.Empty;
		this.musiclist[190, 5] = EmbeddedStringLoader.GetString(406913);
		this.musiclist[190, 6] = EmbeddedStringLoader.GetString(400548);
		this.musiclist[190, 7] = EmbeddedStringLoader.GetString(41000);
		this.musiclist[190, 8] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[190, 9] = EmbeddedStringLoader.GetString(406942);
		this.musiclist[190, 10] = EmbeddedStringLoader.GetString(396277);
		this.musiclist[190, 11] = EmbeddedStringLoader.GetString(400186);
		this.musiclist[190, 12] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[190, 13] = string.Empty;
		this.musiclist[190, 14] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[190, 15] = EmbeddedStringLoader.GetString(33487);
		this.musiclist[190, 16] = EmbeddedStringLoader.GetString(33487);
		
		// Set only after all 191 rows are written. The method does not yield, so no other code on
		// the same thread sees the grid part-filled.
		this.listaCarregada = true;
	}

	public string GetCell(int row, int column)
	{
		// Returns the cell as stored, which is null in columns 4 and 8 of XML rows that lacked
		// those attributes. There is no range check: a row outside 0 to GetRowCount() minus 1 or a
		// column outside 0 to 16 throws IndexOutOfRangeException, and a call before any load
		// throws because the field is still null.
		return this.musiclist[row, column];
	}
	
	public int GetRowCount()
	{
		// GetLength(0) is the row count: 191 after the built-in table, or the number of root
		// children after a parse, which can be 0.
		return this.musiclist.GetLength(0);
	}
	
	public bool IsLoaded()
	{
		return this.listaCarregada;
	}
	
	/// <summary>
	/// Exposes mostraAddons: the remote step has ended, by an error, no newer version, a skipped
	/// check or a finished download.
	/// </summary>
	public bool IsRemoteCheckDone()
	{
		// Stays true once set, since nothing in this class clears it; after Refresh it does not
		// show whether the newer check has finished.
		return this.mostraAddons;
	}
}
