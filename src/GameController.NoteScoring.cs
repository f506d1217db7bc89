/*
 * Runs the per-physics-step loop of a lane-based note game. It plays a texture sequence, slides a
 * share panel, corrects the song clock, spawns chart notes ahead of their hit time and moves every
 * spawned note toward the player. It also scores taps and held trails, punishes misses and wrong
 * taps, and runs a timed bonus phase that doubles points. FixedUpdate holds nearly all of this.
 * LowerLifeMeter and UpdateMarkerSprite keep a marker value of up to 60 and its sprite, OnNoteHit
 * turns completed bonus phrases into stock, and StartStarPower requests a phase that the next
 * FixedUpdate step starts. The lists spawnedNotes, HitNotes and MissedNotes are read with the same
 * index and removed from together.
 */
using UnityEngine;
using UnityEngine.UI;
using PathologicalGames;

public partial class GameController : MonoBehaviour {
	/// <summary>
	/// Chart values are read as (index, column): column 0 is the hit time, column 1 the trail
	/// length in seconds, column 2 the lane, and column 3 is passed to SpawnNote as an int.
	/// </summary>
	void FixedUpdate(){
		// PerfectCount 99 marks the texture sequence as finished. Before that, each step shows the
		// next frame. With 3 textures, frames 0, 1 and 2 show on three steps, and the fourth step
		// sets 99 and hides the object.
		if(PerfectCount != 99){
			if(PerfectCount < listaTextura.Length){
				HighlightMaterial.SetTexture(EmbeddedStringLoader.GetString(449091), listaTextura[PerfectCount]);
				PerfectCount++;
			}else{
				PerfectCount = 99;
				GameObject.Find(EmbeddedStringLoader.GetString(448531)).SetActive(false);
			}
		}
		//transição de tela
		if(IsShareOpen){
			// ShareTimer moves 0.02 per step, so a full slide takes about 50 steps. IsShareOpen is
			// cleared at the end so the slide runs once per request, and IsTransitionIn flips so
			// the next request slides the other way.
			if(IsTransitionIn){
				ShareTimer += 0.02f;
				if(ShareTimer > 1){
					ShareTimer = 1f;
					IsShareOpen = false;
					IsTransitionIn = false;
				}
			}else{
				ShareTimer -= 0.02f;
				if(ShareTimer < 0){
					ShareTimer = 0f;
					IsShareOpen = false;
					IsTransitionIn = true;
				}
			}
			// At ShareTimer 0 the x position is RewardTime - ShareDelay, and at 1 it is
			// RewardTime. For example, ShareDelay 800 and RewardTime 0 slide from -800 to 0.
			HudRect.localPosition = new Vector3((ShareDelay-(ShareTimer*ShareDelay)/1f-RewardTime)*-1,RewardDelay,0);
		}
		// Without an active, unpaused round and a loaded chart, only the chart-failure check in
		// the else branch runs.
		if(IsRoundActive && !IsPaused && NoteChart.IsLoaded()){
			SongTime = BackingTrack.GetTargetTime();
			if(gameMode == 3){
				if(VideoDelay != BackingTrack.GetVideoBuffer()){
					VideoDelay = BackingTrack.GetVideoBuffer();
					// The x position works out to ResultRect.x - w/2 + f*w/2, where w is
					// ResultRect's width and f is VideoDelay. For w 400 and f 0.25, the bar is 100
					// wide and placed at ResultRect.x - 150. This bar is recomputed only when the
					// buffer value changes.
					PanelRect.localPosition = new Vector3(( (ResultRect.sizeDelta.x/2) - VideoDelay*(ResultRect.sizeDelta.x/2)  - ResultRect.localPosition.x) * -1 ,PanelRect.localPosition.y,PanelRect.localPosition.z);
					PanelRect.sizeDelta = new Vector2(VideoDelay * ResultRect.sizeDelta.x,10);
				}
				// VideoVolume here holds played time divided by chart length, so the second bar
				// grows from 0 to the full ResultRect width over the song.
				VideoVolume = BackingTrack.GetTargetTime()/NoteChart.GetLength();
				ButtonRect.localPosition = new Vector3(((ResultRect.sizeDelta.x/2)-VideoVolume*(ResultRect.sizeDelta.x/2)-ResultRect.localPosition.x)*-1,ButtonRect.localPosition.y,ButtonRect.localPosition.z);
				ButtonRect.sizeDelta = new Vector2(VideoVolume*ResultRect.sizeDelta.x,10);
			}
			//timing abs entre último timer e timer
			if(Mathf.Round(SongTime*100)/100 == Mathf.Round(LastSongTime*100)/100){
				// If the track time has not moved to the hundredth since last step, one
				// FrameDuration is added so notes keep moving. A jump over 0.03 s is pulled back
				// by one frame. With FrameDuration 0.02, a repeated 10.00 becomes 10.02.
				SongTime += FrameDuration;
			}else if(SongTime-LastSongTime > 0.03){
				SongTime -= FrameDuration;
			}
			// LastSongTime keeps this step's corrected time for the comparison on the next step.
			LastSongTime = SongTime;
			if(!IsHolding && SongTime > 1 && !IsTutorial){
				// Once past the first second, AdShowMode moves from 0 to 1 a single time and a
				// stored preference is set to 0. UpdateButtonAlpha(1) is called on every step the
				// outer condition holds.
				if(AdShowMode == 0){
					AdShowMode = 1;
					PlayerPrefs.SetInt(EmbeddedStringLoader.GetString(448301),0);
				}
				UpdateButtonAlpha(1);
			}
			// The flag is set when the first note lies more than 4 s after ytSincro. Once set, it
			// stays set here.
			if(BackingTrack.songLoaded && !BackingTrack.ytImediato && NoteChart.GetNoteValue(0,0)-BackingTrack.ytSincro>4){
				BackingTrack.ytImediato = true;
			}
			//region criando nota
			if(SongIndex < NoteChart.GetNoteCount() ){
				// At most 4 notes spawn per step. Each spawns once SongTime + 0.1 + PitchSpeed
				// passes its time, so chart times must be in order: the loop stops at the first
				// note not yet due. With PitchSpeed 2 and SongTime 10, notes before 12.1 spawn.
				if(spawnedNotes.Count < NoteChart.GetNoteCount()){
					for(int i=0; i<4; i++){
						if(SongTime+0.1f+PitchSpeed > NoteChart.GetNoteValue(SongIndex,0) ){
							SpawnNote(SongIndex,(int) NoteChart.GetNoteValue(SongIndex,2),NoteChart.GetNoteValue(SongIndex,1),(int) NoteChart.GetNoteValue(SongIndex,3));
							SongIndex++;
							if(SongIndex >= NoteChart.GetNoteCount()){
								break;
							}
						}else{
							break;
						}
					}
				}
			}else{
				// The end sequence waits until every note has been spawned and removed. The
				// buttons fade during the last second unless IsVungleReady is set.
				if(spawnedNotes.Count == 0){
					if(SongTime+1> NoteChart.GetLength() && !IsVungleReady){
						UpdateButtonAlpha(0);
					}
					// Setting IsTutorial makes this branch run once. The score is rounded, passed
					// through a string and parsed with NumberFormat before RecordScore is called.
					if(SongTime+PitchSpeed > NoteChart.GetLength() && !IsTutorial){
						IsTutorial = true;
						UpdateButtonAlpha(0);
						BackingTrack.ResetFlags();
						if(Countdown < 30 && !IsRankReady){
							RecordScore(int.Parse(string.Empty+Mathf.Round(Score),NumberFormat),SongNumber,ChartDifficulty);
						}
						StartCoroutine(EndGameCoroutine(true));
					}
				}
			}
			//endregion
			if(IsStarPowerOn && StarPowerEnd == 0){
				// A phase starts on the first step after IsStarPowerOn is set, while StarPowerEnd
				// is 0. Each stock unit gives 3.75 s: 2 gives 7.5 s and 4 gives 15 s. Bonus adds
				// up the stock used, and a new phase needs the current plus used stock within
				// Chapter. With Chapter 6, Bonus 2 and stock 3, 11.25 s start and Bonus becomes 5.
				if(StarPowerStock <= Chapter && StarPowerStock+Bonus <= Chapter){
					if(StarPowerStock == 2){
						StarPowerLeft = 7.5f;
						StarPowerEnd = SongTime+7.5f;
						Bonus = Bonus+2;
					}else if(StarPowerStock == 3){
						StarPowerLeft = 11.25f;
						StarPowerEnd = SongTime+11.25f;
						Bonus = Bonus+3;
					}else if(StarPowerStock == 4){
						StarPowerLeft = 15;
						StarPowerEnd = SongTime+15;
						Bonus = Bonus+4;
					}
					// StarPowerEnd stays 0 when StarPowerStock was 0 or 1, so the lane colours change only
					// when a phase actually began.
					if(StarPowerEnd != 0){
						for(int i=0; i<LaneCount;i++){
							HitParticles[i].renderer.material = notaCor[12];
							HitParticles[i].startColor = HitColor;
							LaneTransforms[i].transform.Find(EmbeddedStringLoader.GetString(448804)).particleSystem.startColor = new Color(0.47f,0.78f,1,1);
						}
					}
					// StarPowerStock is cleared even when no phase started, so stored rewards below 2 are
					// lost once activation is requested.
					StarPowerStock = 0;
				}
				// StarPowerStepTime starts at the step the phase begins, so the countdown below
				// measures from there.
				StarPowerStepTime = SongTime;
			}else if(IsStarPowerOn){
				// Outside the first step, StarPowerLeft counts down by the real time elapsed since
				// the previous step.
				StarPowerLeft -= SongTime-StarPowerStepTime;
				StarPowerStepTime = SongTime;
			}
			for(int i=0; i<spawnedNotes.Count; i++){
				Nota notasc = spawnedNotes[i].GetComponent<Nota>();
				int cor = notasc.qNota;
				// The chart index is read back from the object's name, which must be the removed
				// prefix followed by the number.
				int _i = int.Parse(spawnedNotes[i].name.Replace(EmbeddedStringLoader.GetString(449097),string.Empty));
				// At the hit time, SongTime equals the note time, so distancia is PitchSpeed. At
				// spawn it is just above -0.1.
				float distancia = SongTime + PitchSpeed - NoteChart.GetNoteValue(_i,0);
				distancia = SnapToGrid(distancia);
				// With FrameDuration 0.02 and FallDistance 50, a distance of 0.5 s gives SpawnZ
				// - 25 units.
				NoteZ = SpawnZ + (distancia / FrameDuration)*(FallDistance/50f)  * -1;
				// Difficulty 1 enables bonus-phrase tracking and the phase visuals on notes.
				if(Difficulty == 1){
					//desativa SP animação
					if(Rank != 0){
						// Rank holds the sequence number of a phrase that was missed, or that was
						// hit during a phase. Its notes lose the special mesh, and notaSP 0 keeps
						// them from counting.
						if(notasc.notaSPseq == Rank){
							HitNotes[i].GetComponent<MeshFilter>().mesh = notaMesh[0];
							if(!IsStarPowerOn){
								HitNotes[i].renderer.material = notaCor[cor];
							}
							notasc.notaSP = 0;
						}
					}
					if(IsStarPowerOn){
						// The phase is active while its end time has not passed and StarPowerLeft
						// is positive. Otherwise, the else branch ends it.
						if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
							if(IsFirstRun){
								if(StarPowerEnd- SongTime < 7 && ComboAnimator.renderer.enabled){
									IsFirstRun = false;
									ComboAnimator.Play(EmbeddedStringLoader.GetString(449108));
								}else if(!ComboAnimator.renderer.enabled){
									IsFirstRun = false;
								}
							}
							if(!IsTouchEnabled){
								//barra circular dos efeitos do SP
								float diferenca = (StarPowerEnd - SongTime)*100/15;
								float v_dif_y = 102*(diferenca)/100 - 60;
								float v_dif_x = 206*(diferenca)/100 + 130;
								ScoreRect.localPosition = new Vector3(ScoreRect.localPosition.x,v_dif_y,ScoreRect.localPosition.z);
								ScoreRect.sizeDelta = new Vector2(60f, v_dif_x);
							}else{
								//barra circular dos efeitos do SP no modo SD
								float diferenca = (StarPowerEnd - SongTime)*100/15;
								// The same percentage drives the SD bar. At 100 its scale is 2.38
								// and z is -5.38. At 0 they are 0.12 and -8.01.
								float v_dif_y = 2.63f*(diferenca)/100 - 8.01f;
								float v_dif_x = 2.26f*(diferenca)/100 + 0.12f;
								TimerTransform.localScale = new Vector3(TimerTransform.localScale.x,v_dif_x,TimerTransform.localScale.z);
								TimerTransform.localPosition = new Vector3(TimerTransform.localPosition.x,TimerTransform.localPosition.y,v_dif_y);
							}
							if(!IsMuted){
								// Volume climbs past 100 and falls below 0.2, using IsMuted as its
								// direction, and steps 0.2 for every note handled in this loop.
								// Each colour channel blends linearly from the base value at
								// Volume 0 to 255/255 at 100.
								Volume = Volume + 0.2f;
							}else{
								Volume = Volume - 0.2f;
							}
							if(Volume > 100 && !IsMuted){
							IsMuted=true;
							}else if(Volume < 0.2f && IsMuted){
								IsMuted=false;
							}
							if(!IsTouchEnabled){
								HeaderTransform.GetComponent<UnityEngine.UI.Image>().color = new Color(  (15/255.0f)*Volume/100 + (240/255.0f),  (19/255.0f)*Volume/100 + (236/255.0f),   (4/255.0f)*Volume/100 + (251/255.0f), (97/255.0f)*Volume/100 + (158/255.0f) );
							}else{
								HeaderTransform.GetComponent<UnityEngine.SpriteRenderer>().color = new Color(  (15/255.0f)*Volume/100 + (240/255.0f),  (19/255.0f)*Volume/100 + (236/255.0f),   (4/255.0f)*Volume/100 + (251/255.0f), (97/255.0f)*Volume/100 + (158/255.0f) );
							}
							// Status 1 marks a note recoloured for the phase, so it is recoloured
							// once. After the phase, the status 1 branch below restores it.
							if(notasc.status == 0){
								notasc.status = 1;
								if(notasc.notaSP > 0){
									HitNotes[i].GetComponent<MeshFilter>().mesh = notaMesh[0];
								}
								HitNotes[i].renderer.material = notaCor[10];
								if(NoteChart.GetNoteValue(_i,1) > 0 && notasc.acertRastro != 2){
									MissedNotes[i].renderer.material = SpriteColorMaterial;
								}
							}
						}else{
							// This ends the phase. It restores the particle colours, plays the
							// closing animations and resets the multiplier label. Clearing
							// IsStarPowerOn makes this run once and sends later notes to the
							// restore branch.
							for(int j=0; j<LaneCount;j++){
								HitParticles[j].renderer.material = notaCor[11];
								HitParticles[j].startColor = MissColor;
								LaneTransforms[j].transform.Find(EmbeddedStringLoader.GetString(448804)).particleSystem.startColor = new Color(1,1,1);
							}
							IsFirstRun = false;
							FinalAnimator.enabled = true;
							FinalAnimator.Play(EmbeddedStringLoader.GetString(449135));
							FinalAnimator.Play(EmbeddedStringLoader.GetString(449121));
							ResultAnimator.Play(EmbeddedStringLoader.GetString(449146));
							MultiplierAnimator.Play(EmbeddedStringLoader.GetString(449146));
							multiplicador.GetComponent<UnityEngine.UI.Text>().material = notaCor[13];
							if(Multiplier != 1){
								multiplicador.text = EmbeddedStringLoader.GetString(23032) + Multiplier;
							}else{
								multiplicador.text = EmbeddedStringLoader.GetString(23032);
							}
							IsStarPowerOn = false;
							StarPowerEnd = 0;
						}
					}else if(notasc.status == 1){
						//desativa animação
						if(notasc.notaSP > 0){
							// Notes still carrying a phrase keep the special mesh with the
							// material five entries after their lane colour. Trails turn grey if
							// released, or back to the lane material otherwise.
							HitNotes[i].GetComponent<MeshFilter>().mesh = notaMesh[1];
							HitNotes[i].renderer.material = notaCor[cor + 5];
						}else{
							HitNotes[i].renderer.material = notaCor[cor];
						}
						if(NoteChart.GetNoteValue(_i,1) > 0 ){
							if(notasc.acertRastro == 2){
								MissedNotes[i].renderer.material = cinza;
							}else{
							MissedNotes[i].renderer.material = LaneMaterials[cor];
							}
						}
					}
				}
				//movimentação da nota na tela
				if(spawnedNotes[i].position.z > NoteZ){
					// Notes only move toward lower z, so diferenca is negative by the distance
					// moved this step.
					float diferenca = NoteZ - spawnedNotes[i].position.z;
					Vector3 temp = new Vector3(spawnedNotes[i].position.x,spawnedNotes[i].position.y,NoteZ);
					spawnedNotes[i].position = temp;
					if(notasc.notaSP > 0){
						spawnedNotes[i].Find(EmbeddedStringLoader.GetString(449470)).localEulerAngles = new Vector3(0, SpinAngle, 0);
					}
					// Past z -12, a trail's scale y shrinks by the distance moved and its position
					// shifts by half of it. For a move of 0.4, scale y drops 0.4 and z rises 0.2.
					if(spawnedNotes[i].position.z < -12 && NoteChart.GetNoteValue(_i,1) > 0){
						Vector3 vetorTemp2 = MissedNotes[i].localPosition;
						MissedNotes[i].localPosition = new Vector3(vetorTemp2.x, vetorTemp2.y, vetorTemp2.z - diferenca/2);
						Vector3 vetorTemp3 = MissedNotes[i].localScale;
						MissedNotes[i].localScale = new Vector3(vetorTemp3.x, vetorTemp3.y + diferenca,vetorTemp3.z);
					}
				}
				// The hit window lies between HitZoneStartZ and HitZoneEndZ; acertada 1 marks a note
				// already hit so it is never scored twice.
				if(spawnedNotes[i].position.z < HitZoneStartZ && spawnedNotes[i].position.z > HitZoneEndZ && notasc.acertada != 1){
					// LaneHit marks a pending tap on that lane. It is consumed here, so one tap
					// scores at most one note, and acertada 1 prevents a second score. SpawnCount
					// is 1, 2 or 3 and picks where the points go. Moving HitNotes to x 100 hides
					// the head.
					if(LaneHit[cor]){
						SpawnCount = UnityEngine.Random.Range(1,4);
						HitParticles[cor].Play();
						LaneHit[cor] = false;
						HitNotes[i].localPosition = new Vector3(100,0,0);
						notasc.acertada = 1;
						ComboStreak++;
						if(Difficulty == 1){
							if(notasc.notaSP > 0){
								if(!IsStarPowerOn){
								Streak++;
									// Streak counts phrase notes hit, and Attempts holds the
									// phrase size. OnNoteHit awards only when they match. For a
									// 3-note phrase, the opening note opens it and the closing
									// note sets Attempts 3 with Streak 3.
									if(notasc.notaSPab == 1){
										IsPhraseOpened = true;
										if(Attempts == 2){
											OnNoteHit(_i,cor);
										}
									}else if(notasc.notaSPab == 3 && IsPhraseOpened || notasc.notaSPab == 4){
										Attempts = notasc.notaSP;
										OnNoteHit(_i,cor);
									}else if(notasc.notaSPab == 3 && !IsPhraseOpened){
										// A two-note phrase whose closing note is scored first
										// sets Attempts 2 and Streak 1. Its opening note then
										// completes it through the Attempts == 2 check.
										if(notasc.notaSP == 2){
											Attempts = 2;
											Streak = 1;
										}
									}else if(Attempts != 0){
										OnNoteHit(_i,cor);
									}
								}else{
									Rank = notasc.notaSPseq;
								}
							}else if(IsPhraseOpened){
								// Hitting a note outside a phrase while one is open breaks it.
								Streak = 0;
								Attempts = 0;
								IsPhraseOpened= false;
							}
						}
						// NoteIndex and ComboCount both reset with ComboStreak, so their sum
						// normally matches it.
						if(SpawnCount > 1){
							NoteIndex = NoteIndex + 1;
						}else{
							ComboCount = ComboCount + 1;
						}
						// A message appears at combo 50, and the combo count is shown at every
						// multiple of 100. The text is chosen by gameMode and Language.
						if(ComboStreak == 50){
							if(gameMode != 3){
								if(Language == EmbeddedStringLoader.GetString(449038)){
									PauseTransform.GetComponent<TextMesh>().text = EmbeddedStringLoader.GetString(449033);
								}else{
									PauseTransform.GetComponent<TextMesh>().text = EmbeddedStringLoader.GetString(449049);
								}
							}else{
								if(Language == EmbeddedStringLoader.GetString(449038)){
									PauseTransform.GetComponent<TextMesh>().text = EmbeddedStringLoader.GetString(449060);
								}else{
									PauseTransform.GetComponent<TextMesh>().text = EmbeddedStringLoader.GetString(449085);
								}
							}
							PauseTransform.animation.Play();
						}
						if(ComboStreak % 100 == 0){
							if(gameMode != 3){
								if(Language == EmbeddedStringLoader.GetString(449038)){
									PauseTransform.GetComponent<TextMesh>().text = ComboStreak + EmbeddedStringLoader.GetString(449078);
								}else{
									PauseTransform.GetComponent<TextMesh>().text = ComboStreak + EmbeddedStringLoader.GetString(449220);
								}
							}else{
								if(Language == EmbeddedStringLoader.GetString(449038)){
									PauseTransform.GetComponent<TextMesh>().text = ComboStreak + EmbeddedStringLoader.GetString(449237);
								}else{
									PauseTransform.GetComponent<TextMesh>().text = ComboStreak + EmbeddedStringLoader.GetString(449260);
								}
							}
							PauseTransform.animation.Play();
						}
						if(IsStarPowerOn){
							if(Tempo == 0){
								// Label records ranges of chart indices hit during a phase. The
								// first hit appends its index, or the previous one if that note
								// shares its time. Tempo tracks the highest index, and the first
								// hit after the phase appends it.
								if(NoteChart.GetNoteValue(_i,0) == NoteChart.GetNoteValue(_i-1,0)){
									Label = Label + EmbeddedStringLoader.GetString(38246) + (_i-1);
								}else{
									Label = Label + EmbeddedStringLoader.GetString(38246) + _i;
								}
							}
							if(_i > Tempo){
								Tempo = _i;
							}
						}else if(Tempo != 0){
							Label = Label + EmbeddedStringLoader.GetString(11471) + Tempo;
							Tempo = 0;
						}
						// The tiers (combo up to 10, 20, 30, then above) give 5, 10, 15 and 20
						// points per hit, doubled in an active phase. Each SpawnCount splits the
						// same amount between FadeAlpha, TargetX and TargetY, so their sum grows
						// with Score. Hits during a phase whose time ran out add nothing.
						if(ComboStreak < 11 && NoteIndex + ComboCount < 11){
							if(SpawnCount == 1){
								if(!IsStarPowerOn){
									FadeAlpha = FadeAlpha + (2 * 1); //2*multiplicador
									TargetX = TargetX + (3 * 1); //3*multiplicador
								}else{
									if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
										FadeAlpha = FadeAlpha + (2 * 2);
										TargetX = TargetX + (3 * 2);
									}
								}
							}else if(SpawnCount == 2){
								if(!IsStarPowerOn){
									FadeAlpha = FadeAlpha + (1 * 1);
									TargetY = TargetY + (4 * 1);
								}else{
									if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
										FadeAlpha = FadeAlpha + (1 * 2);
										TargetY = TargetY + (4 * 2);
									}
								}
							}else if(SpawnCount == 3){
								if(!IsStarPowerOn){
									TargetX = TargetX + (2 * 1);
									TargetY = TargetY + (3 * 1);
								}else{
									if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
										TargetX = TargetX + (2 * 2);
										TargetY = TargetY + (3 * 2);
									}
								}
							}
							if(!IsStarPowerOn){
								Score = Score + 5;
							}else{
								if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
									Score = Score + 10;
								}
							}
						}else if(ComboStreak < 21 && NoteIndex + ComboCount < 21){
							if(SpawnCount == 1){
								if(!IsStarPowerOn){
									FadeAlpha = FadeAlpha + (4 * 1);
									TargetX = TargetX + (6 * 1);
								}else{
									if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
										FadeAlpha = FadeAlpha + (4 * 2);
										TargetX = TargetX + (6 * 2);
									}
								}
							}else if(SpawnCount == 2){
								if(!IsStarPowerOn){
									FadeAlpha = FadeAlpha + (7 * 1);
									TargetY = TargetY + (3 * 1);
								}else{
									if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
										FadeAlpha = FadeAlpha + (7 * 2);
										TargetY = TargetY + (3 * 2);
									}
								}
							}else if(SpawnCount == 3){
								if(!IsStarPowerOn){
									TargetX = TargetX + (5 * 1);
									TargetY = TargetY + (5 * 1);
								}else{
									if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
										TargetX = TargetX + (5 * 2);
										TargetY = TargetY + (5 * 2);
									}
								}
							}
							if(!IsStarPowerOn){
								Score = Score + 10;
							}else{
								if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
									Score = Score + 20;
								}
							}
						}else if(ComboStreak < 31 && NoteIndex + ComboCount < 31){
							if(SpawnCount == 1){
								if(!IsStarPowerOn){
									FadeAlpha = FadeAlpha + (11 * 1);
									TargetX = TargetX + (4 * 1);
								}else{
									if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
										FadeAlpha = FadeAlpha + (11 * 2);
										TargetX = TargetX + (4 * 2);
									}
								}
							}else if(SpawnCount == 2){
								if(!IsStarPowerOn){
									FadeAlpha = FadeAlpha + (2 * 1);
									TargetY = TargetY + (13 * 1);
								}else{
									if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
										FadeAlpha = FadeAlpha + (2 * 2);
										TargetY = TargetY + (13 * 2);
									}
								}
							}else if(SpawnCount == 3){
								if(!IsStarPowerOn){
									TargetX = TargetX + (7 * 1);
									TargetY = TargetY + (8 * 1);
								}else{
									if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
										TargetX = TargetX + (7 * 2);
										TargetY = TargetY + (8 * 2);
									}
								}
							}
							if(!IsStarPowerOn){
								Score = Score + 15;
							}else{
								if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
									Score = Score + 30;
								}
							}
						}else if(ComboStreak > 30 && NoteIndex + ComboCount > 30){
							if(SpawnCount == 1){
								if(!IsStarPowerOn){
									FadeAlpha = FadeAlpha + (8 * 1);
									TargetX = TargetX + (12 * 1);
								}else{
									if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
										FadeAlpha = FadeAlpha + (8 * 2);
										TargetX = TargetX + (12 * 2);
									}
								}
							}else if(SpawnCount == 2){
								if(!IsStarPowerOn){
									FadeAlpha = FadeAlpha + (9 * 1);
									TargetY = TargetY + (11 * 1);
								}else{
									if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
										FadeAlpha = FadeAlpha + (9 * 2);
										TargetY = TargetY + (11 * 2);
									}
								}
							}else if(SpawnCount == 3){
								if(!IsStarPowerOn){
									TargetX = TargetX + (16 * 1);
									TargetY = TargetY + (4 * 1);
								}else{
									if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
										TargetX = TargetX + (16 * 2);
										TargetY = TargetY + (4 * 2);
									}
								}
							}
							if(!IsStarPowerOn){
								Score = Score + 20;
							}else{
								if(StarPowerEnd >= SongTime && StarPowerLeft > 0){
									Score = Score + 40;
								}
							}
						}
						// TouchIndex keeps the best combo reached, measured as the smaller of
						// ComboStreak and NoteIndex + ComboCount.
						if(TouchIndex < ComboStreak){
							if(ComboStreak == NoteIndex + ComboCount){
								TouchIndex = ComboStreak;
							}else if(ComboStreak > NoteIndex + ComboCount){
								TouchIndex = NoteIndex + ComboCount;
							}
						}
						// TargetLane counts every hit, and ShakeCount counts hits during a phase.
						TargetLane++;
						if(IsStarPowerOn){
							ShakeCount++;
						}
						// The marker value is capped at 60; each hit adds 1 and LowerLifeMeter takes
						// 2.
						if(LifeMeter < 60){
							LifeMeter++;
						}
						UpdateMarkerSprite();
						// The first hit after a miss switches the full sound back on.
						if(!IsEnabled){
							IsEnabled = true;
							BackingTrack.SetFullSound(IsEnabled);
						}
					}
				}else{
					// Trail length in z units is its seconds times TrailLengthPerSecond. It delays
					// removal until the trail's end has passed too.
					float distanciaDelete = NoteChart.GetNoteValue(_i,1) * TrailLengthPerSecond;
					if(notasc.acertada == 0){
						// A miss is recorded once, through acertada 2. It resets the combo
						// counters, raises ShakeLevel, lowers the marker, reduces the sound and
						// breaks any phrase the note belonged to.
						if(spawnedNotes[i].position.z < HitZoneEndZ){
							if(NoteChart.GetNoteValue(_i,1) > 0){
								MissedNotes[i].renderer.material = cinza;
							}
							notasc.acertada = 2;
							ComboStreak = 0;
							NoteIndex = 0;
							ComboCount = 0;
							ShakeLevel++;
							LowerLifeMeter();
							if(IsEnabled){
								IsEnabled = false;
								BackingTrack.SetFullSound(IsEnabled);
							}
							if(Difficulty == 1){
								if(notasc.notaSP > 0){
									Rank = notasc.notaSPseq;
									IsPhraseOpened = false;
									Streak = 0;
									Attempts = 0;
								}
							}
						}
					}else if(notasc.acertada == 1 && notasc.acertRastro != 2){
						// While the lane is held, the first step lights the lane renderer. Later
						// steps measure the z moved since rastroAnt, rounded to hundredths.
						if(NoteChart.GetNoteValue(_i,1) > 0 ){
							if(IsFretOn(notasc.qNota)){
								if(notasc.acertRastro == 0){
									notasc.acertRastro = 1;
									LaneRenderers[cor].enabled = true;
								}else{
									float distanciaTemp = Mathf.Round((notasc.rastroAnt - spawnedNotes[i].position.z)*100)/100;
									int distanciaTemp2 = 0;
									if(notasc.rastroAnt == 0){
										distanciaTemp = FallDistance/50f;
									}
									if(notasc.rastroAnt != 0 && distanciaTemp > 0){
										if(spawnedNotes[i].position.z < -12.5f){
											if(MissedNotes[i].localScale.y > 0.7f  && notasc.rastroQtd > 0){
												// Movement is counted in units of FallDistance/50
												// and capped by the trail units left in rastroQtd.
												// With FallDistance 50, a move of 2.0 is 2 units,
												// worth 0.04 points in the second tier. The same
												// amount goes to one of the three parts.
												distanciaTemp2 = (int) Mathf.Round(distanciaTemp / (FallDistance/50f));
												SpawnCount = UnityEngine.Random.Range(1,4);
												if(distanciaTemp2 > notasc.rastroQtd){
													distanciaTemp2 = notasc.rastroQtd;
												}
												notasc.rastroQtd = notasc.rastroQtd - distanciaTemp2;
												if(ComboStreak < 11 && NoteIndex + ComboCount < 11){
													ScrollOffset = distanciaTemp2 * 0.01f;
													Score = Score + (distanciaTemp2 * 0.01f);
												}else if(ComboStreak < 21 && NoteIndex + ComboCount < 21){
													ScrollOffset = distanciaTemp2 * 0.02f;
													Score = Score + (distanciaTemp2 * 0.02f);
												}else if(ComboStreak < 31 && NoteIndex + ComboCount < 31){
													ScrollOffset = distanciaTemp2 * 0.03f;
													Score = Score + (distanciaTemp2 * 0.03f);
												}else if(ComboStreak > 30 && NoteIndex + ComboCount > 30){
													ScrollOffset = distanciaTemp2 * 0.04f;
													Score = Score + (distanciaTemp2 * 0.04f);
												}
												SpawnTimer += ScrollOffset;
												if(SpawnCount == 1){
													FadeAlpha = FadeAlpha + ScrollOffset;
												}else if(SpawnCount == 2){
													TargetX = TargetX + ScrollOffset;
												}else if(SpawnCount == 3){
													TargetY = TargetY + ScrollOffset;
												}
											}
										}
									}
									// rastroAnt keeps this step's z for the next step's distance.
									notasc.rastroAnt = spawnedNotes[i].position.z;
								}
							}else if(notasc.acertRastro == 1){
								// Releasing the lane ends the trail for good, shown in grey. A
								// trail shrunk below 0.1 also ends.
								LaneRenderers[cor].enabled = false;
								notasc.acertRastro = 2;
								MissedNotes[i].renderer.material = cinza;
							}
							if(MissedNotes[i].localScale.y < 0.1f && notasc.acertRastro != 2){
								LaneRenderers[cor].enabled = false;
								notasc.acertRastro = 2;
							}
						}
					}
					// The head returns to the pool with its position reset to 0, and a trail is
					// destroyed separately. Removing at i from all three lists and decrementing i
					// keeps the loop on the next note.
					if((spawnedNotes[i].transform.position.z + distanciaDelete) < -19){
						HitNotes[i].localPosition = new Vector3(0,0,0);
						PoolManager.Pools[EmbeddedStringLoader.GetString(449444)].Despawn(spawnedNotes[i]);
						if(distanciaDelete > 0){
							GameObject.Destroy(MissedNotes[i].gameObject);
						}
						spawnedNotes.RemoveAt(i);
						HitNotes.RemoveAt(i);
						MissedNotes.RemoveAt(i);
						i--;
					}
				}
				//fim da nota
				if(ComboStreak != ShownCombo && !IsOnline){
					// The combo text shows the smaller of ComboStreak and NoteIndex + ComboCount.
					// It is written only when the combo changed and play is offline.
					if(ComboStreak == NoteIndex + ComboCount){
						combo.text = EmbeddedStringLoader.GetString(102276) + ComboStreak;
					}else if(ComboStreak > NoteIndex + ComboCount){
						combo.text = EmbeddedStringLoader.GetString(102276) + (NoteIndex + ComboCount);
					}
				}
				ShownCombo = ComboStreak;
				//pontos hash
				if(ComboStreak < 11 && NoteIndex + ComboCount < 11){
					// The sprite shows the position within the current tier, 0 to 10. Multiplier
					// rises one step early at exactly 10, 20 and 30. At 15 the sprite is entry 5
					// with multiplier 2, and from 31 on it stays at entry 10.
					ProgressBarImage.sprite = multTxtr[ComboStreak];
					Multiplier = 1;
					if(ComboStreak == 10){
						Multiplier = 2;
					}
				}else if(ComboStreak < 21 && NoteIndex + ComboCount < 21){
					ProgressBarImage.sprite = multTxtr[ComboStreak-10];
					Multiplier = 2;
					if(ComboStreak == 20){
						Multiplier = 3;
					}
				}else if(ComboStreak < 31 && NoteIndex + ComboCount < 31){
					ProgressBarImage.sprite = multTxtr[ComboStreak-20];
					Multiplier = 3;
					if(ComboStreak == 30){
						Multiplier = 4;
					}
				}else if(ComboStreak > 30 && NoteIndex + ComboCount > 30 && Multiplier != 4){
					ProgressBarImage.sprite = multTxtr[10];
					Multiplier = 4;
				}
				// The label is rebuilt only when the multiplier differs from ShownMultiplier; during a
				// phase it shows double.
				if(ShownMultiplier != Multiplier){
					if(Multiplier != 1){
						if(!IsStarPowerOn){
							multiplicador.text = EmbeddedStringLoader.GetString(23032) + Multiplier;
						}else{
							multiplicador.text = EmbeddedStringLoader.GetString(23032) + Multiplier*2;
						}
					}else{
						if(!IsStarPowerOn){
							multiplicador.text = EmbeddedStringLoader.GetString(23032);
						}else{
							multiplicador.text = EmbeddedStringLoader.GetString(40414);
						}
					}
				}
				ShownMultiplier = Multiplier;
				// The score is written only when its rounded value changes. Offline it goes to the
				// text, and online it is sent through Connection.
				if(ScoreValue != Mathf.Round(Score)){
					if(!IsOnline){
						// The displayed score is never above the sum of the three parts, even if
						// Score has grown past it.
						if(Mathf.Round(Score) > Mathf.Round(FadeAlpha+TargetX+TargetY)){
							pontos.text = string.Empty+Mathf.Round(FadeAlpha+TargetX+TargetY);
						}else{
							pontos.text = string.Empty+Mathf.Round(Score);
						}
					}else{
						Connection.SendCommand(EmbeddedStringLoader.GetString(449259),(Mathf.Round(Score)).ToString(),string.Empty,string.Empty,string.Empty,string.Empty);
					}
				}
				ScoreValue = (int) Mathf.Round(Score);
			}
			for(int i=0;i<LaneCount;i++){
				// A tap that reaches its deadline in LaneTimes with no note taking it counts as a
				// wrong tap. It resets the combo, raises CountdownSeconds, lowers the marker and
				// plays the error sound.
				if(LaneTimes[i] < Time.time){
					if(LaneHit[i]){
						ComboStreak = 0;
						NoteIndex = 0;
						ComboCount = 0;
						CountdownSeconds++;
						LowerLifeMeter();
						PlayErrorSound();
						if(IsEnabled){
							IsEnabled = false;
							BackingTrack.SetFullSound(IsEnabled);
						}
					}
					LaneHit[i] = false;
				}
			}
		}else if(NoteChart.HasFailed() && !IsVideoMuted){
			// IsVideoMuted makes the fade start once after the chart fails.
			IsVideoMuted = true;
			screenFader.FadeToLevel(EmbeddedStringLoader.GetString(449248));
		}
	}

	private void LowerLifeMeter(){
		// Each call takes 2 from the marker while it is positive, so 1 drops to -1. At 0 or below,
		// it starts FailCoroutine once when offline, guarded by IsFailShown. Online, it starts
		// GameLoopState once, guarded by IsRankReady.
		if(LifeMeter > 0){
			LifeMeter = LifeMeter-2;
		}else if(!IsOnline){
			if(!IsFailShown){
				StartCoroutine(FailCoroutine());
			}
			IsFailShown = true;
		}else if(!IsRankReady){
			IsRankReady = true;
			StartCoroutine(GameLoopState());
		}
		UpdateMarkerSprite();
	}
	private void UpdateMarkerSprite(){
		// The sprite index is 1 above 40, 0 from 21 to 40 and 2 from 1 to 20, and is kept at 0 or
		// below. The y position runs from -61 at 0 to 149 at 60, and the SD z from -10.65 to -7.2.
		// The sprite is swapped only when the index differs from BadCount.
		if(LifeMeter > 40){
			GoodCount = 1;
		}else if(LifeMeter > 20){
			GoodCount = 0;
		}else if(LifeMeter > 0){
			GoodCount = 2;
		}
		if(!IsTouchEnabled){
			ResultTransform.localPosition = new Vector3(ResultTransform.localPosition.x,-61+(LifeMeter*3.5f),0);
		}else if(!IsRankReady){
			ResultTransform.localPosition = new Vector3(ResultTransform.localPosition.x,ResultTransform.localPosition.y,-10.65f+(LifeMeter*0.0575f));
		}
		if(BadCount != GoodCount){
			if(!IsTouchEnabled){
				BackgroundImage.sprite = marcaTxtr[GoodCount];
			}else if(!IsRankReady){
				CharacterRenderer.sprite = marcaTxtr[GoodCount];
			}
		}
		BadCount = GoodCount;
	}
	//ativar SP
	private void StartStarPower(){
		// A phase needs at least 2 stock, a held input, an active round and neither pause flag.
		// This only sets IsStarPowerOn: the next FixedUpdate step sets the duration and uses up
		// the stock.
		if(StarPowerStock <= 1 || !IsHolding || !IsRoundActive){
			return;
		}
		if(IsPaused || isPaused){
			return;
		}
		FinalAnimator.enabled = false;
		ComboAnimator.Play(EmbeddedStringLoader.GetString(449108));
		ResultAnimator.Play(EmbeddedStringLoader.GetString(449272));
		MultiplierAnimator.Play(EmbeddedStringLoader.GetString(449272));
		multiplicador.GetComponent<UnityEngine.UI.Text>().material = notaCor[14];
		multiplicador.text = EmbeddedStringLoader.GetString(23032) + Multiplier*2;
		IsStarPowerOn = true;
		IsFirstRun = true;
		PlaySound(1);
	}
	//funcionamento contador acertos SP
	private void OnNoteHit(int b, int c){
		// The phrase reward is given only when Streak equals Attempts. b is the chart index and c
		// the lane.
		if(Streak != Attempts){
			return;
		}
		// Notes next to b that share its time play the same lane animation. Indexes 0 and 1 skip
		// this check.
		if(b > 1 && b < NoteChart.GetNoteCount()){
			float tempo = NoteChart.GetNoteValue(b,0);
			if(NoteChart.GetNoteValue(b-1,0) == tempo){
				int pista = (int) NoteChart.GetNoteValue(b-1,2);
				SpawnPoints[pista].GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449267));
			}
			if(b+1 < NoteChart.GetNoteCount() && NoteChart.GetNoteValue(b+1,0) == tempo){
				int pista = (int) NoteChart.GetNoteValue(b+1,2);
				SpawnPoints[pista].GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449267));
			}
		}
		SpawnPoints[c].GetComponent<Animator>().enabled = true;
		SpawnPoints[c].GetComponent<Animator>().Play(EmbeddedStringLoader.GetString(449267));
		MascotAnimator.Play(EmbeddedStringLoader.GetString(448549));
		PlaySound(0);
		// Speed counts completed phrases. The phrase state is cleared even when the stock is
		// already full.
		Speed++;
		Streak = 0;
		Attempts = 0;
		IsPhraseOpened = false;
		// StarPowerStock stays within 0..4; at the cap no more are added.
		if(StarPowerStock >= 4 || StarPowerStock < 0){
			return;
		}
		StarPowerStock++;
		if(StarPowerStock == 2){
			ComboAnimator.Play(EmbeddedStringLoader.GetString(449160));
		}
		// Each new stock unit plays an animation chosen by the unit count. Reaching 2 also plays
		// the cue that activation is available.
		FinalAnimator.Play(EmbeddedStringLoader.GetString(449154) + StarPowerStock);
		if(StarPowerStock == 1){
			FinalAnimator.Play(EmbeddedStringLoader.GetString(449181));
		}
	}
}
