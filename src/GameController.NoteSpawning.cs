/*
 * Places notes from a pool at a lane x offset and the spawn depth, gives each an optional pooled
 * trail, and resets its hit state. Each SpawnNote call adds one plane to HitNotes, one trail or
 * null to MissedNotes and one note to spawnedNotes, so per call the three lists grow together.
 * Notes flagged special on difficulty 1 form phrases tracked through Round, Chapter and IsSoundOn,
 * so calls must follow chart order. UpdateButtonAlpha sets IsHolding and, in game mode 3, fades
 * the pause button.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using PathologicalGames;

public partial class GameController : MonoBehaviour {
	
	/// <summary>
	/// Lane index i selects the x offset: three lanes (22549) centre on 0 (-3, 0, 3), four lanes
	/// (438240) and the default spread up to five lanes across -5..5; other indices stay at 0.
	/// </summary>
	void SpawnNote (int nota, int i, float fRastro, int spNota) {
		// Indices outside 0..4 leave the note at x 0.
		float ajustPos = 0;
		bool cSolo = false;
		switch (i) {
		case 0 :
			if (ChartDifficulty == EmbeddedStringLoader.GetString(22549)) {
				ajustPos = -3f;
			} else if (ChartDifficulty == EmbeddedStringLoader.GetString(438240)) {
				ajustPos = -4.1f;
			} else {
				ajustPos = -5f;
			}
			break;
		case 1 :
			if (ChartDifficulty == EmbeddedStringLoader.GetString(22549)) {
				ajustPos = 0;
			} else if (ChartDifficulty == EmbeddedStringLoader.GetString(438240)) {
				ajustPos = -1.375f;
			} else {
				ajustPos = -2.5f;
			}
			break;
		case 2 :
			if (ChartDifficulty == EmbeddedStringLoader.GetString(22549)) {
				ajustPos = 3f;
			} else if (ChartDifficulty == EmbeddedStringLoader.GetString(438240)) {
				ajustPos = 1.375f;
			} else {
				ajustPos = 0;
			}
			break;
		case 3 :
			if (ChartDifficulty == EmbeddedStringLoader.GetString(438240)) {
				ajustPos = 4.1f;
			} else {
				ajustPos = 2.5f;
			}
			break;
		case 4 :
			ajustPos = 5f;
			break;
		default :
			break;
		}
		Vector3 posNota = new Vector3(ajustPos, 0.1f, SpawnZ);
		Quaternion rotateNota = Quaternion.identity;
		// The note and its trail are both spawned from the same named pool.
		Transform novaNota = PoolManager.Pools[EmbeddedStringLoader.GetString(449444)].Spawn(this.nota.transform, posNota, rotateNota);		
		SpawnTrail(novaNota, fRastro, i);		
		Nota n = novaNota.GetComponent<Nota>();
		n.qNota = i;
		n.acertada = 0;
		n.acertRastro = 0;
		n.status = 0;		
		if (fRastro == 0) {
			n.acertRastro = 3;
		}
		// Later steps reach this note's plane as the last HitNotes entry.
		HitNotes.Add(novaNota.transform.Find("_Plano"));

		if (spNota == 1 && Difficulty == 1) {
			// The special mesh and colour (notaCor[i+5]) are skipped only while a phrase is
			// running and Rank equals Chapter.
			if (!IsSoundOn || (IsSoundOn && Rank != Chapter)) {
				HitNotes[(HitNotes.Count)-1].GetComponent<MeshFilter>().mesh = notaMesh[1];
				HitNotes[(HitNotes.Count)-1].renderer.material = notaCor[i+5];
			}
			// Round numbers notes within the current phrase; any ordinary note resets it to 0.
			Round++;
			n.notaSP = Round;
			cSolo = true;
			// The next note's column 3 decides the ending: 0 or no next note ends the phrase here
			// (notaSPab 4 or 3), otherwise it continues (1 opens a run, 2 mid-run).
				if (nota+1 >= NoteChart.GetNoteCount() || (int)NoteChart.GetNoteValue(nota+1, 3) == 0) {	
					if (!IsSoundOn) {		
						n.notaSPab = 4;
						Chapter++;
					} else {
						n.notaSPab = 3;
					}
				} else {
					if (!IsSoundOn) {
						n.notaSPab = 1;
						IsSoundOn = true;
						Chapter++;
					} else {
						n.notaSPab = 2;
					}
				}
			// Chapter rises once per phrase, at its first note, so notaSPseq tells which phrase
			// this note belongs to.
			n.notaSPseq = Chapter;
		}
		if (!cSolo) {
			// A plane already using the Plano2 mesh keeps it; others get the plain note mesh.
			if (HitNotes[(HitNotes.Count)-1].GetComponent<MeshFilter>().sharedMesh.name != "Plano2") {
				HitNotes[(HitNotes.Count)-1].GetComponent<MeshFilter>().mesh = notaMesh[0];
			}
			HitNotes[(HitNotes.Count)-1].renderer.material = notaCor[i];
			n.notaSP = 0;
			n.notaSPab = 0;
			IsSoundOn = false;
			Round = 0;
		}


		HitNotes[(HitNotes.Count)-1].transform.eulerAngles = 
			new Vector3(0, 0, 0);
		novaNota.name = EmbeddedStringLoader.GetString(449097) + nota;
		spawnedNotes.Add (novaNota);
	}
	

	void SpawnTrail (Transform notaSlot, float f, int qCor) {
		// A zero length still adds a null, so MissedNotes keeps one entry per note.
		if (f == 0) {
			MissedNotes.Add(null);
			return;
		}
		Vector3 posR = new Vector3 ();
		Quaternion rotR = Quaternion.identity;
		float rLenght = TrailLengthPerSecond*f;
		float durRastroNota = f/FrameDuration;
		// For instance, f 0.5 with FrameDuration 0.02 gives 25 frames, so rastroQtd is 17.
		notaSlot.GetComponent<Nota>().rastroQtd = (int)Mathf.Round(durRastroNota-8f);
		Transform rastro = PoolManager.Pools[EmbeddedStringLoader.GetString(449444)].Spawn(rastroGC.transform, posR, rotR);
		rastro.localScale = new Vector3(0.2f, rLenght, 0);
		rastro.Rotate(90, 0, 0);
		rastro.parent = notaSlot.transform;
		// Parenting first lets the local offset of half the scaled length put the trail's near end
		// at the note.
		rastro.localPosition = new Vector3 (0, -0.07f, rastro.localScale.y/2);
		rastro.renderer.material = LaneMaterials[qCor];
		rastro.name = EmbeddedStringLoader.GetString(449092);
		MissedNotes.Add(rastro);
	}

	void UpdateButtonAlpha (int fMode) {
		float fMAlpha = 1f;
		
		// Any mode other than 1 counts as not holding and uses 0.3 alpha.
		if (fMode != 1) {
			fMAlpha = 0.3f;
			IsHolding = false;
		} else {
			IsHolding = true;
		}
		if (gameMode == 3) {		
			ColorBlock cFMode = PauseButton.colors;
			cFMode.normalColor = new Color (cFMode.normalColor.r, cFMode.normalColor.g, cFMode.normalColor.b, fMAlpha);
			// The highlighted colour copies the normal colour's RGB, so both show the same tint at
			// the new alpha.
			cFMode.highlightedColor = new Color (cFMode.normalColor.r, cFMode.normalColor.g, cFMode.normalColor.b, fMAlpha);
			PauseButton.colors = cFMode;
		}
	}	
}
