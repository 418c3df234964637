/*
 * Fills the Level14 item tables and derives every position that depends on them. It writes base
 * coordinates, names, point values and a gdeSeNalaziPredmet flag for entries 0 to 34. It also sets
 * three SRCE entries, three SIDRO entries, the PRIKAZ_SIDRA column and the port to the hidden
 * background. From these it computes score-popup positions, doubled UVECAN copies,
 * aktuelnaPozicija resets, popup animation times measured from one fixed point, and star-slot
 * positions, and then places the text labels. Derived values are read from fields set earlier in
 * the method, so a base coordinate must be changed in its table for the change to reach every
 * copy.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour
{
//========================

	public void PreuzmiPocetnePozicijePredmeta(){

		// Index i pairs these coordinates with imenaSvihPredmeta[i], brojPoenaPredmeta[i] and
		// gdeSeNalaziPredmet[i] below. Each array must hold at least UKUPAN_BROJ_PREDMETA entries,
		// because later loops read every index up to that count.
		PREDMET_KOORDINATA_X[0] = -301;
		PREDMET_KOORDINATA_Y[0] = -274.5f;
		
		PREDMET_KOORDINATA_X[1] = -959.5f;
		PREDMET_KOORDINATA_Y[1] = -89;
		
		PREDMET_KOORDINATA_X[2] = -308;
		PREDMET_KOORDINATA_Y[2] = -240.5f;
		
		PREDMET_KOORDINATA_X[3] = 130.5f;
		PREDMET_KOORDINATA_Y[3] = -117;
		
		PREDMET_KOORDINATA_X[4] = -800;
		PREDMET_KOORDINATA_Y[4] = -234; 
		
		PREDMET_KOORDINATA_X[5] = 290;
		PREDMET_KOORDINATA_Y[5] = -282.5f;
		
		PREDMET_KOORDINATA_X[6] = 808;
		PREDMET_KOORDINATA_Y[6] = -290.5f;
		
		PREDMET_KOORDINATA_X[7] = 927;
		PREDMET_KOORDINATA_Y[7] = 340;
		
		PREDMET_KOORDINATA_X[8] = 928;
		PREDMET_KOORDINATA_Y[8] = -214;
		
		PREDMET_KOORDINATA_X[9] = -175;
		PREDMET_KOORDINATA_Y[9] = 332;
		
		PREDMET_KOORDINATA_X[10] = -400;
		PREDMET_KOORDINATA_Y[10] = -370.5f;
		
		PREDMET_KOORDINATA_X[11] = 540;
		PREDMET_KOORDINATA_Y[11] = -178;
		
		PREDMET_KOORDINATA_X[12] = 178.5f;
		PREDMET_KOORDINATA_Y[12] = 44;
		
		PREDMET_KOORDINATA_X[13] = -371.5f;
		PREDMET_KOORDINATA_Y[13] = 138;
		
		PREDMET_KOORDINATA_X[14] = -571;
		PREDMET_KOORDINATA_Y[14] = -234;
		
		PREDMET_KOORDINATA_X[15] = 746.5f;
		PREDMET_KOORDINATA_Y[15] = -41;
		
		PREDMET_KOORDINATA_X[16] = -519;
		PREDMET_KOORDINATA_Y[16] = -107.5f;
		
		PREDMET_KOORDINATA_X[17] = 422;
		PREDMET_KOORDINATA_Y[17] = 273;
		
		PREDMET_KOORDINATA_X[18] = -815;
		PREDMET_KOORDINATA_Y[18] = -99;
		
		PREDMET_KOORDINATA_X[19] = 244;
		PREDMET_KOORDINATA_Y[19] = 450.5f;
		
		PREDMET_KOORDINATA_X[20] = 31;
		PREDMET_KOORDINATA_Y[20] = -197;
		
		PREDMET_KOORDINATA_X[21] = -909;
		PREDMET_KOORDINATA_Y[21] =  274.5f;
		
		PREDMET_KOORDINATA_X[22] = 421;
		PREDMET_KOORDINATA_Y[22] = -144;
		
		PREDMET_KOORDINATA_X[23] = -691;
		PREDMET_KOORDINATA_Y[23] =  162;
		
		PREDMET_KOORDINATA_X[24] = 617;
		PREDMET_KOORDINATA_Y[24] = -118;
		
		PREDMET_KOORDINATA_X[25] = -476;
		PREDMET_KOORDINATA_Y[25] =  -52.5f;
		
		PREDMET_KOORDINATA_X[26] = -363;
		PREDMET_KOORDINATA_Y[26] = -25;
		
		PREDMET_KOORDINATA_X[27] = 294;
		PREDMET_KOORDINATA_Y[27] = -110;
		
		PREDMET_KOORDINATA_X[28]= 123;
		PREDMET_KOORDINATA_Y[28] = 271;
		
		PREDMET_KOORDINATA_X[29] = -136;
		PREDMET_KOORDINATA_Y[29] = -188;
		
		PREDMET_KOORDINATA_X[30] = -371;
		PREDMET_KOORDINATA_Y[30] = 147;
		
		PREDMET_KOORDINATA_X[31] = -262;
		PREDMET_KOORDINATA_Y[31] = 147.5f;
		
		PREDMET_KOORDINATA_X[32] = -126;
		PREDMET_KOORDINATA_Y[32] = -110;
		
		PREDMET_KOORDINATA_X[33] = -144;
		PREDMET_KOORDINATA_Y[33] = 146.5f;
		
		PREDMET_KOORDINATA_X[34] = 131;
		PREDMET_KOORDINATA_Y[34] = 87.5f;
		
//========================
		imenaSvihPredmeta[0] = "Paddle";                                                       						brojPoenaPredmeta[0] = 100;            	gdeSeNalaziPredmet[0] = 0;
		// One line per item: its display name, its point value and its gdeSeNalaziPredmet flag.
		// Point values here are 100, 150 or 250.
		imenaSvihPredmeta[1] = "Dart";                                          								brojPoenaPredmeta[1] = 150; 			gdeSeNalaziPredmet[1] = 0;
		imenaSvihPredmeta[2] = "Pineapple";                 													brojPoenaPredmeta[2] = 150; 			gdeSeNalaziPredmet[2] = 0;	
		imenaSvihPredmeta[3] = "Broccoli";                      												brojPoenaPredmeta[3] = 150; 			gdeSeNalaziPredmet[3] = 0;
		imenaSvihPredmeta[4] = "Dog";                       													brojPoenaPredmeta[4] = 150; 			gdeSeNalaziPredmet[4] = 0;
		imenaSvihPredmeta[5] = "Sea Horse";                   												brojPoenaPredmeta[5] = 250; 			gdeSeNalaziPredmet[5] = 0;	
		imenaSvihPredmeta[6] = "Pelican";                   													brojPoenaPredmeta[6] = 150; 			gdeSeNalaziPredmet[6] = 0;
		imenaSvihPredmeta[7] = "Pinecone";                       												brojPoenaPredmeta[7] = 150; 			gdeSeNalaziPredmet[7] = 0;		
		imenaSvihPredmeta[8] = "Goose";                   													brojPoenaPredmeta[8] = 150; 			gdeSeNalaziPredmet[8] = 0;
		imenaSvihPredmeta[9] = "Bat";                       													brojPoenaPredmeta[9] = 250; 			gdeSeNalaziPredmet[9] = 0;
		imenaSvihPredmeta[10] = "Frog";                  													brojPoenaPredmeta[10] = 150; 			gdeSeNalaziPredmet[10] = 0;		
		imenaSvihPredmeta[11] = "Gull";                   													brojPoenaPredmeta[11] = 150; 			gdeSeNalaziPredmet[11] = 0;
		imenaSvihPredmeta[12] = "Grape";                 													brojPoenaPredmeta[12] = 150; 			gdeSeNalaziPredmet[12] = 0;		
		imenaSvihPredmeta[13] = "Owl";                       													brojPoenaPredmeta[13] = 250; 			gdeSeNalaziPredmet[13] = 0;		
		imenaSvihPredmeta[14] = "Seashell";                 													brojPoenaPredmeta[14] = 150; 			gdeSeNalaziPredmet[14] = 0;		
		imenaSvihPredmeta[15] = "Kingfisher";                    												brojPoenaPredmeta[15] = 150; 			gdeSeNalaziPredmet[15] = 0;
		imenaSvihPredmeta[16] = "Lizard";                 	  												brojPoenaPredmeta[16] = 250; 			gdeSeNalaziPredmet[16] = 0;		
		imenaSvihPredmeta[17] = "Squirrel";                     												brojPoenaPredmeta[17] = 250; 			gdeSeNalaziPredmet[17] = 0;
		imenaSvihPredmeta[18] = "Four-leaf Clover";                    											brojPoenaPredmeta[18] = 150; 			gdeSeNalaziPredmet[18] = 0;		
		imenaSvihPredmeta[19] = "Blank Note";           													brojPoenaPredmeta[19] = 150; 			gdeSeNalaziPredmet[19] = 0;		
		imenaSvihPredmeta[20] = "Ice Cubes";                													brojPoenaPredmeta[20] = 100; 			gdeSeNalaziPredmet[20] = 0;
		imenaSvihPredmeta[21] = "Snail";                       												brojPoenaPredmeta[21] = 250; 			gdeSeNalaziPredmet[21] = 0;		
		imenaSvihPredmeta[22] = "Hen";                   													brojPoenaPredmeta[22] = 150; 			gdeSeNalaziPredmet[22] = 0;		
		imenaSvihPredmeta[23] = "Mushroom";                     												brojPoenaPredmeta[23] = 150; 			gdeSeNalaziPredmet[23] = 0;
		imenaSvihPredmeta[24] = "Dragonfly";                  												brojPoenaPredmeta[24] = 150; 			gdeSeNalaziPredmet[24] = 0;		
		// The flag changes from 0 to 1 at this index and stays 1 through index 34. The popup loops
		// below split instead at UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI. Changing
		// only the flags or only that constant moves items between the two popup offset rules.
		imenaSvihPredmeta[25] = "Lighter";                  													brojPoenaPredmeta[25] = 250; 			gdeSeNalaziPredmet[25] = 1;		
		imenaSvihPredmeta[26] = "Corkscrew";                     												brojPoenaPredmeta[26] = 150; 			gdeSeNalaziPredmet[26] = 1;
		imenaSvihPredmeta[27] = "Broom";                  													brojPoenaPredmeta[27] = 150; 			gdeSeNalaziPredmet[27] = 1;		
		imenaSvihPredmeta[28] = "Kiss";                   													brojPoenaPredmeta[28] = 100; 			gdeSeNalaziPredmet[28] = 1;		
		imenaSvihPredmeta[29] = "Razor Blade";                 												brojPoenaPredmeta[29] = 150; 			gdeSeNalaziPredmet[29] = 1;
		imenaSvihPredmeta[30] = "Spider";                   													brojPoenaPredmeta[30] = 150; 			gdeSeNalaziPredmet[30] = 1;		
		imenaSvihPredmeta[31] = "Starfish";                   												brojPoenaPredmeta[31] = 150; 			gdeSeNalaziPredmet[31] = 1;		
		imenaSvihPredmeta[32] = "Book";                 													brojPoenaPredmeta[32] = 150; 			gdeSeNalaziPredmet[32] = 1;
		imenaSvihPredmeta[33] = "Daisy";                       												brojPoenaPredmeta[33] = 100; 			gdeSeNalaziPredmet[33] = 1;		
		imenaSvihPredmeta[34] = "Bird Cage";                  												brojPoenaPredmeta[34] = 250; 			gdeSeNalaziPredmet[34] = 1;	
//==========================
		brojPoenaPredmetaSrce[0] = 150;
		// The SRCE and SIDRO sets each have three entries with their own points and positions.
		// Every loop over them uses a literal 3, so adding an entry means editing those loops as
		// well as the arrays.
		SRCE_KOORDINATA_X[0] = -16;
		SRCE_KOORDINATA_Y[0] = -335;
		
		brojPoenaPredmetaSrce[1] = 250;
		SRCE_KOORDINATA_X[1] = -375.5f;
		SRCE_KOORDINATA_Y[1] = -155.5f;
		
		brojPoenaPredmetaSrce[2] = 150;
		SRCE_KOORDINATA_X[2] = 584;
		SRCE_KOORDINATA_Y[2] = -250;
		
		brojPoenaPredmetaSidro[0] = 150;
		SIDRO_KOORDINATA_X[0] = 815.5f;
		SIDRO_KOORDINATA_Y[0] = -131;
		
		brojPoenaPredmetaSidro[1] = 250;
		SIDRO_KOORDINATA_X[1] = -193;
		SIDRO_KOORDINATA_Y[1] = -144;
		
		brojPoenaPredmetaSidro[2] = 150;
		SIDRO_KOORDINATA_X[2] = 682;
		SIDRO_KOORDINATA_Y[2] = -302;
		
		// A vertical column with a shared X taken from ALBUM_BROD_KOORDINATA_X as it stands when
		// this method runs, so that field must already hold its value. Y steps by 28 from -531,
		// giving -531, -503 and -475.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531;
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28;
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56;
		
		// Base position of the port; its doubled and current values are derived near the end of
		// the method.
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 424.5f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = -295;
//==========================
		for(int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++){
			// For this range the popup starts exactly on the item, and the UVECAN value is twice
			// it. For example, item 0 at (-301, -274.5) gets the enlarged position (-602, -549).
			// The current position is reset to the base, which discards any earlier movement.
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
			
			POEN_UVECAN_KOORDINATA_X[i] = 2f * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 2f * POEN_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		
		// Items from this index on place their popups shifted by
		// KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE. The 1f multiplier makes the UVECAN value equal to
		// the shifted position instead of doubling it. The item's own PREDMET arrays stay
		// unshifted.
		for(int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++){
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			
			POEN_UVECAN_KOORDINATA_X[i] = 1f * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 1f * POEN_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}

//========================	
		POEN_SRCE_KOORDINATA_X[0] = SRCE_KOORDINATA_X[0];
		POEN_SRCE_KOORDINATA_Y[0] = SRCE_KOORDINATA_Y[0];
			
		POEN_SRCE_KOORDINATA_X[1] = SRCE_KOORDINATA_X[1];
		POEN_SRCE_KOORDINATA_Y[1] = SRCE_KOORDINATA_Y[1];
			
		POEN_SRCE_KOORDINATA_X[2] = SRCE_KOORDINATA_X[2];
		POEN_SRCE_KOORDINATA_Y[2] = SRCE_KOORDINATA_Y[2];
		
		// Popup positions for SRCE were copied one-to-one just above. Here they get the same
		// doubling and current-position reset that the first-range items get.
		for(int i = 0; i < 3; i++){
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2f * POEN_SRCE_KOORDINATA_X[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SRCE_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
		}
			
//========================	
		POEN_SIDRO_KOORDINATA_X[0] = SIDRO_KOORDINATA_X[0];
		POEN_SIDRO_KOORDINATA_Y[0] = SIDRO_KOORDINATA_Y[0];
		
		POEN_SIDRO_KOORDINATA_X[1] = SIDRO_KOORDINATA_X[1];
		POEN_SIDRO_KOORDINATA_Y[1] = SIDRO_KOORDINATA_Y[1];
		
		POEN_SIDRO_KOORDINATA_X[2] = SIDRO_KOORDINATA_X[2];
		POEN_SIDRO_KOORDINATA_Y[2] = SIDRO_KOORDINATA_Y[2];
		
		// Same doubling and reset for the three SIDRO popups.
		for(int i = 0; i < 3; i++){
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2f * POEN_SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SIDRO_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
		}
//========================		
		for(int i = 0; i < UKUPAN_BROJ_PREDMETA; i++){
			
			// Subtracting -887 adds 887, so this is the offset from the point (-887, 491) to the
			// popup position. Hidden-range items use their shifted popup positions.
			float koordinataX = POEN_KOORDINATA_X[i]- -887;
			float koordinataY = POEN_KOORDINATA_Y[i] - 491;
			
			// The distance is divided by 1200 and then mapped to 0.15 × (6.5 + d), so the time is
			// never below 0.975. For item 0, the offset (586, -765.5) gives a distance of about
			// 964.05, then d ≈ 0.803, and the time is about 1.10.
			float rastojanje = Mathf.Sqrt(koordinataX * koordinataX + koordinataY * koordinataY);
			vremeAnimiranjaPoena[i] = rastojanje / 1200f;
			
			vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
		}
		
		
			for(int i = 0; i < 3; i++){
			
			// Same distance-to-time rule as for items, applied to the three SRCE popups.
			float koordinataX = POEN_SRCE_KOORDINATA_X[i]- -887;
			float koordinataY = POEN_SRCE_KOORDINATA_Y[i] - 491;
			
			float rastojanje = Mathf.Sqrt(koordinataX * koordinataX + koordinataY * koordinataY);
			vremeAnimiranjaPoenaSrce[i] = rastojanje / 1200f;
			
			vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
		}
		
		
			for(int i = 0; i < 3; i++){
			
			// Same rule again for the three SIDRO popups, so all popup times share one scale.
			float koordinataX = POEN_SIDRO_KOORDINATA_X[i]- -887;
			float koordinataY = POEN_SIDRO_KOORDINATA_Y[i] - 491;
			
			float rastojanje = Mathf.Sqrt(koordinataX * koordinataX + koordinataY * koordinataY);
			vremeAnimiranjaPoenaSidro[i] = rastojanje / 1200f;
			
			vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
		}
				

			// Each item owns 100 consecutive star slots at flat index 100 × i + j; item 2, slot 5
			// lands at 205. The star arrays must therefore hold at least 100 ×
			// UKUPAN_BROJ_PREDMETA entries.
			for(int i = 0; i < UKUPAN_BROJ_PREDMETA; i++){
				for(int j = 0; j < 100; j++){
				
					ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
					ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
					
					ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i] ;
					ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i] ;
					
					
					// Each slot starts at the item's current popup position. That position was
					// reset in the loops above, so every slot begins on the popup.
					aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
					aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
				}
			}
			
			
			// SRCE popups get 200 slots each at index 200 × i + j. Three entries need at least 600
			// elements in each of these arrays.
			for(int i = 0; i < 3; i++){
				for(int j = 0; j < 200; j++){
				
					ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
					ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];
					
					ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i] ;
					ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i] ;
					
					
					// Slots copy the SRCE popup's current position, which the loop above reset to
					// its base.
					aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i];
					aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];
				}
			}
			
			// Same 200-slot layout for the SIDRO popups, again needing at least 600 elements per
			// array.
			for(int i = 0; i < 3; i++){
				for(int j = 0; j < 200; j++){
				
					ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * i + j] = POEN_SIDRO_KOORDINATA_X[i];
					ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_KOORDINATA_Y[i];
					
					ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i] ;
					ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i] ;
					
					
					aktuelnaPozicijaXZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaXPoenSidro[i];
					aktuelnaPozicijaYZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaYPoenSidro[i];
				}
			}
			
		// The port follows the doubling rule: (424.5, -295) becomes (849, -590), and its current
		// position is reset to the base.
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
//===========================
		for(int i = 0; i < 3; i++){
			// These are the SRCE objects' own enlarged and current positions, kept apart from the
			// popup arrays even though the values match at this point.
			SRCE_UVECAN_KOORDINATA_X[i] = 2f * SRCE_KOORDINATA_X[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = 2f * SRCE_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
		}
		for(int i = 0; i < 3; i++){
			// The same doubling and reset are applied to the SIDRO objects themselves.
			SIDRO_UVECAN_KOORDINATA_X[i] = 2f * SIDRO_KOORDINATA_X[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * SIDRO_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
		}
	
//=======================
		TEXT_PREDMETA_KOORDINATA_X[0] = -423;
		// Six label slots laid out as three columns at X -423, 0 and 423. Each column has two
		// rows, at Y -478 and -530, and even indices fill the upper row.
		TEXT_PREDMETA_KOORDINATA_Y[0] = -478;
		
		TEXT_PREDMETA_KOORDINATA_X[1] = -423;
		TEXT_PREDMETA_KOORDINATA_Y[1] = -530;
		
		TEXT_PREDMETA_KOORDINATA_X[2] = 0;
		TEXT_PREDMETA_KOORDINATA_Y[2] = -478;
		
		TEXT_PREDMETA_KOORDINATA_X[3] = 0;
		TEXT_PREDMETA_KOORDINATA_Y[3] = -530;
		
		TEXT_PREDMETA_KOORDINATA_X[4] = 423;
		TEXT_PREDMETA_KOORDINATA_Y[4] = -478;
		
		TEXT_PREDMETA_KOORDINATA_X[5] = 423;
		TEXT_PREDMETA_KOORDINATA_Y[5] = -530;
//======================
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730;
		// Four slots sharing Y -424, with X values of -730, -105, 105 and 735.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = 735;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424;
	
//======================

		for(int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++){
			// Item positions are doubled for the UVECAN arrays and the current position is reset.
			// For example, item 34 at (131, 87.5) becomes (262, 175).
			PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] =  2f * PREDMET_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
		
		for(int i = UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i < UKUPAN_BROJ_PREDMETA; i++){

			// The body matches the first loop, so unlike the popup loops, hidden-range items are
			// doubled without any background shift here.
			PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] =  2f * PREDMET_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
	}
}
