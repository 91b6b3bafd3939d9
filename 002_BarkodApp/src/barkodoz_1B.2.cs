/*
 * Localizes a barcode-properties form and rebuilds its property list whenever the barcode type
 * changes. dil_yukle copies strings from Languages into control captions, the orientation choices,
 * two warning-text fields and a set of numbered caption fields for properties and their values.
 * barkod_adi_SelectedIndexChanged uses those numbered property fields to fill cmbBarcodeProperties
 * with a common set plus entries for the selected symbology. It also switches the supplement-code
 * and GS1 controls on or off, calls barkod_degistir and then selects the first property. dil_yukle
 * must have run before the handler fires, because ComboBox item collections throw on a null item
 * and the caption fields start out unset.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data.OleDb;
using BarkodApp;
using Neodynamic.CF.Barcode;
using taldevio_gs1;

namespace BarkodApp
{
	public partial class barkodoz_1B : System.Windows.Forms.Form
	{
		/// <summary>
		/// Assigns every localized caption in one pass, so calling it again after the active
		/// language changes relabels the whole form. Some controls are assigned twice in this
		/// method, such as lblBarcodeName, lblOrientation and chkInvert. The later assignment is
		/// the one that stays.
		/// </summary>
		private void dil_yukle()
		{
			this.Text = Languages.barkod_ozellikleri;
			lblBarcodeName.Text = Languages.barkod_tipi;
			barkod_degeri_lbl.Text = Languages.barkod_degeri;
			barkod_degeri_lbl1.Text = Languages.barkod_degeri;
			btnAddNonPrintable.Text = Languages.btnAdd;
			onizleme_penceresi.Text = Languages.onizleme;
			tab_genel.Text = Languages.tab_genel;
			tab_barkod.Text = Languages.tab_barkod;
			lblFontStyle.Text = Languages.lblFontStyle;
			lblOrientation.Text = Languages.dondur;
			chkInvert.Text = Languages.beyaz_ribon;
			yazi_tipi_lbl.Text = Languages.yazi_tipi;
			yazi_boyutu_lbl.Text = Languages.yazi_boyutu;
			chkBold.Text = Languages.kalin;			
			groupBoxNonPrintable.Text = Languages.nonprintablecharacter;

			// Clears before adding so that repeated calls do not stack duplicate entries. The four
			// entries are always added in the same order, so positions 0 to 3 mean the same choice
			// in every language.
			cmbOrientation.Items.Clear();
			cmbOrientation.Items.Add(Languages.yok);
			cmbOrientation.Items.Add(Languages.saga_dondur);
			cmbOrientation.Items.Add(Languages.ters_dondur);
			cmbOrientation.Items.Add(Languages.sola_dondur);
			iptal_btn.Text = Languages.iptal;
			tamam_btn.Text = Languages.tamam;
			uygula_btn.Text = Languages.uygula;
			// These two warning texts go into fields rather than controls. They are only stored
			// here, not shown.
			uyari_barkod_uygun_degil = Languages.uyari_barkod_uygun_degil;
uyari_boyutlar_cok_buyuk = Languages.uyari_boyutlar_cok_buyuk;
btnMergeField.Text = Languages.btnMergeField;

lblBarcodeName.Text = Languages.lblBarcodeName;
lblBarcodeType.Text = Languages.lblBarcodeType;
lblPromptMessage.Text = Languages.lblPromptMessage;
lblBarcodeProperties.Text = Languages.lblBarcodeProperties;
lblBarcodePropertiesValue.Text = Languages.lblBarcodePropertiesValue;
lblFieldName.Text = Languages.lblFieldName;
grpPosition.Text = Languages.grpPosition;
lblPositionX.Text = Languages.lblPositionX;
lblPositionY.Text = Languages.lblPositionY;
lblWidth.Text = Languages.lblWidth;
lblHeight.Text = Languages.lblHeight;
lblOrientation.Text = Languages.lblOrientation;
grpFeatures.Text = Languages.grpFeatures;
rdbPrinted.Text = Languages.rdbPrinted;
rdbNonPrinted.Text = Languages.rdbNonPrinted;
chkInvert.Text = Languages.chkInvert;
chkMirror.Text = Languages.chkMirror;

// Each property caption gets a two-digit prefix that matches the number at the end of its field
// name. For example, AddChecksum1 becomes "01) " followed by the localized text and TopMargin32
// becomes "32) " followed by its text. These strings are the exact items that
// barkod_adi_SelectedIndexChanged adds to cmbBarcodeProperties, so renaming a Languages key
// changes what the list shows.
AddChecksum1 = "01) " + Languages.zAddChecksum;
BarHeight2 = "02) " + Languages.zBarHeight;
BarRatio3 = "03) " + Languages.zBarRatio;
BarWidth4 = "04) " + Languages.zBarWidth; 
BearerBarStyle5 = "05) " + Languages.zBearerBarStyle; 
BearerBarWidth6 = "06) " + Languages.zBearerBarWidth;
BorderWidth7 = "07) " + Languages.zBorderWidth; 
BottomMargin8 = "08) " + Languages.zBottomMargin; 
CodeAlignment9 = "09) " + Languages.zCodeAlignment;
CodabarStartChar10 = "10) " + Languages.zCodabarStartChar; 
CodabarStopChar11 = "11) " + Languages.zCodabarStopChar; 
Code128CharSet12 = "12) " + Languages.zCode128CharSet;
DisplayChecksum13 = "13) " + Languages.zDisplayChecksum; 
DisplayCode14 = "14) " + Languages.zDisplayCode; 
DisplayStartStopChar15 = "15) " + Languages.zDisplayStartStopChar; 
DisplayLightMarginIndicator16 = "16) " + Languages.zDisplayLightMarginIndicator; 
EanUpcSupplement17 = "17) " + Languages.zEanUpcSupplement; 
EanUpcSupplementSeparation18 = "18) " + Languages.zEanUpcSupplementSeparation;
EanUpcSupplementTopMargin19 = "19) " + Languages.zEanUpcSupplementTopMargin; 
GuardBar20 = "20) " + Languages.zGuardBar; 
GuardBarHeight21 = "21) " + Languages.zGuardBarHeight; 
QuietZoneWidth22 = "22) " + Languages.zQuietZoneWidth; 
PharmacodeBarsSpacing23 = "23) " + Languages.zPharmacodeBarsSpacing; 
PharmacodeThickBarWidth24 = "24) " + Languages.zPharmacodeThickBarWidth; 
PharmacodeThinBarWidth25 = "25) " + Languages.zPharmacodeThinBarWidth; 
PlanetHeightShortBar26 = "26) " + Languages.zPlanetHeightShortBar;
PlanetHeightTallBar27 = "27) " + Languages.zPlanetHeightTallBar; 
PostnetHeightShortBar28 = "28) " + Languages.zPostnetHeightShortBar;
PostnetHeightTallBar29 = "29) " + Languages.zPostnetHeightTallBar;
TelepenEncoding30 = "30) " + Languages.zTelepenEncoding; 
TextAlignment31 = "31) " + Languages.zTextAlignment; 
TopMargin32 = "32) " + Languages.zTopMargin; 
UpcESystem33 = "33) " + Languages.zUpcESystem;

// These two labels are set directly from Languages with no numeric prefix, unlike the caption
// fields around them.
eanupc_supplement_code_lbl.Text = Languages.zEanUpcSupplementCode;
text_lbl.Text = Languages.zText;

			// The value captions are numbered from 01 again, separately from the property
			// captions, so prefixes such as "01) " occur in both sets. None09 and None12 both take
			// Languages.zNone but come out as different strings because their prefixes differ.
			// AsciiItem breaks the field naming pattern but still gets the "15) " prefix in
			// sequence.
			AboveCenter01 = "01) " + Languages.zAboveCenter;
			AboveLeft02 = "02) " + Languages.zAboveLeft; 
			AboveRight03 = "03) " + Languages.zAboveRight; 
			BelowCenter04 = "04) " + Languages.zBelowCenter; 
			BelowLeft05 = "05) " + Languages.zBelowLeft; 
			BelowRight06 = "06) " + Languages.zBelowRight; 
			True07 = "07) " + Languages.zTrue; 
			False08 = "08) " + Languages.zFalse; 
			None09 = "09) " + Languages.zNone; 
			Digits210 = "10) " + Languages.zDigits2;
			Digits511 = "11) " + Languages.zDigits5;
			None12 = "12) " + Languages.zNone; 
			Frame13 = "13) " + Languages.zFrame; 
			HorizontalRules14 = "14) " + Languages.zHorizontalRules;
			AsciiItem = "15) " + Languages.zAscii;
			Numeric16 = "16) " + Languages.zNumeric; 
			System017 = "17) " + Languages.zSystem0; 
			System118 = "18) " + Languages.zSystem1;
// Unlike the others, this caption is not localized. It is fixed English text whose "34) " prefix
// continues the property numbering after UpcESystem33.
SegmentCount34 = "34) Segment Count";
		}		

		/// <summary>
		/// Rebuilds the property list from scratch each time the barcode type changes. It starts
		/// with nine entries shared by most types and then appends the extras for the chosen
		/// symbology. The GS1 DataBar cases instead replace the whole list.
		/// </summary>
		private void barkod_adi_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmbBarcodeProperties.Items.Clear();
			cmbBarcodeProperties.Items.Add(BarHeight2);
			cmbBarcodeProperties.Items.Add(BarWidth4);
			cmbBarcodeProperties.Items.Add(BorderWidth7);
			cmbBarcodeProperties.Items.Add(QuietZoneWidth22);
			cmbBarcodeProperties.Items.Add(BottomMargin8);
			cmbBarcodeProperties.Items.Add(TopMargin32);
			cmbBarcodeProperties.Items.Add(DisplayCode14);
			cmbBarcodeProperties.Items.Add(CodeAlignment9);
			cmbBarcodeProperties.Items.Add(TextAlignment31);

			
			// Resets the optional controls before the switch. When the user moves from an EAN/UPC
			// or GS1 type to another type, these controls end up disabled and the value box
			// editable. Only the cases that need a control turn it back on.
			eanupc_supplement_code_lbl.Enabled = false;
			eanupc_supplement_code_txt.Enabled = false;
			barkod_degeri_txt.ReadOnly=false;
			gs1_grpbx_new.Enabled=false;

			// Matches the exact, case-sensitive display text of the selected type, so it needs an
			// item to be selected for ToString to be called. Any type name without a case keeps
			// only the nine common entries.
			switch(cmbBarcodeName.SelectedItem.ToString())
			{
				// Codabar is the only case that adds the start-character and stop-character
				// entries.
				case "Codabar" :                 	                    
						cmbBarcodeProperties.Items.Add(BarRatio3);
						cmbBarcodeProperties.Items.Add(AddChecksum1);
						cmbBarcodeProperties.Items.Add(CodabarStartChar10);
						cmbBarcodeProperties.Items.Add(CodabarStopChar11);
						cmbBarcodeProperties.Items.Add(DisplayChecksum13);
						cmbBarcodeProperties.Items.Add(DisplayStartStopChar15);						
						break;
				case "Code 11" :
					cmbBarcodeProperties.Items.Add(BarRatio3);
					cmbBarcodeProperties.Items.Add(AddChecksum1);
					cmbBarcodeProperties.Items.Add(DisplayChecksum13);
					break;
				// Code 128 adds the checksum and bearer-bar entries plus the character-set entry,
				// but not the bar ratio.
				case "Code 128" :
					cmbBarcodeProperties.Items.Add(AddChecksum1);
					cmbBarcodeProperties.Items.Add(BearerBarStyle5);
					cmbBarcodeProperties.Items.Add(BearerBarWidth6);
					cmbBarcodeProperties.Items.Add(Code128CharSet12);
					break;					
				case "Code 32" : 					
					cmbBarcodeProperties.Items.Add(BarRatio3);				
					break;
				case "Code 39" : 					
					cmbBarcodeProperties.Items.Add(AddChecksum1);
					cmbBarcodeProperties.Items.Add(BarRatio3);
					cmbBarcodeProperties.Items.Add(DisplayChecksum13);
					cmbBarcodeProperties.Items.Add(DisplayStartStopChar15);					
					break;
				case "Code 93" : 					
					cmbBarcodeProperties.Items.Add(AddChecksum1);
					cmbBarcodeProperties.Items.Add(DisplayChecksum13);					
					break;
				case "Deutsche Post Identcode" : 
					cmbBarcodeProperties.Items.Add(BarRatio3);
					cmbBarcodeProperties.Items.Add(BearerBarStyle5);
					cmbBarcodeProperties.Items.Add(BearerBarWidth6);
					break;
				case "Deutsche Post Leitcode" : 
					cmbBarcodeProperties.Items.Add(BarRatio3);
					cmbBarcodeProperties.Items.Add(BearerBarStyle5);
					cmbBarcodeProperties.Items.Add(BearerBarWidth6);
					break;
				case "OPC" : 
					cmbBarcodeProperties.Items.Add(BarRatio3);
					cmbBarcodeProperties.Items.Add(BearerBarStyle5);
					cmbBarcodeProperties.Items.Add(BearerBarWidth6);
					break;
				// Each EAN/UPC-style case adds the same six light-margin, supplement and guard-bar
				// entries and enables the supplement code label and text box. The blocks are
				// written out separately, so changing this family means editing each one.
				case "EAN-13" : 
					cmbBarcodeProperties.Items.Add(DisplayLightMarginIndicator16);
					cmbBarcodeProperties.Items.Add(EanUpcSupplement17);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementSeparation18);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementTopMargin19);
					cmbBarcodeProperties.Items.Add(GuardBar20);
					cmbBarcodeProperties.Items.Add(GuardBarHeight21);
					eanupc_supplement_code_lbl.Enabled = true;
					eanupc_supplement_code_txt.Enabled = true;
					break;

				case "EAN-8" : 
					cmbBarcodeProperties.Items.Add(DisplayLightMarginIndicator16);
					cmbBarcodeProperties.Items.Add(EanUpcSupplement17);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementSeparation18);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementTopMargin19);
					cmbBarcodeProperties.Items.Add(GuardBar20);
					cmbBarcodeProperties.Items.Add(GuardBarHeight21);
					eanupc_supplement_code_lbl.Enabled = true;
					eanupc_supplement_code_txt.Enabled = true;
					break;
				case "EAN-99" : 
					cmbBarcodeProperties.Items.Add(DisplayLightMarginIndicator16);
					cmbBarcodeProperties.Items.Add(EanUpcSupplement17);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementSeparation18);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementTopMargin19);
					cmbBarcodeProperties.Items.Add(GuardBar20);
					cmbBarcodeProperties.Items.Add(GuardBarHeight21);
					eanupc_supplement_code_lbl.Enabled = true;
					eanupc_supplement_code_txt.Enabled = true;
					break;
				case "EAN-Velocity" : 
					cmbBarcodeProperties.Items.Add(DisplayLightMarginIndicator16);
					cmbBarcodeProperties.Items.Add(EanUpcSupplement17);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementSeparation18);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementTopMargin19);
					cmbBarcodeProperties.Items.Add(GuardBar20);
					cmbBarcodeProperties.Items.Add(GuardBarHeight21);
					eanupc_supplement_code_lbl.Enabled = true;
					eanupc_supplement_code_txt.Enabled = true;
					break;
				case "ISBN" : 
					cmbBarcodeProperties.Items.Add(DisplayLightMarginIndicator16);
					cmbBarcodeProperties.Items.Add(EanUpcSupplement17);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementSeparation18);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementTopMargin19);
					cmbBarcodeProperties.Items.Add(GuardBar20);
					cmbBarcodeProperties.Items.Add(GuardBarHeight21);
					eanupc_supplement_code_lbl.Enabled = true;
					eanupc_supplement_code_txt.Enabled = true;
					break;
				case "ISMN" : 
					cmbBarcodeProperties.Items.Add(DisplayLightMarginIndicator16);
					cmbBarcodeProperties.Items.Add(EanUpcSupplement17);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementSeparation18);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementTopMargin19);
					cmbBarcodeProperties.Items.Add(GuardBar20);
					cmbBarcodeProperties.Items.Add(GuardBarHeight21);
					eanupc_supplement_code_lbl.Enabled = true;
					eanupc_supplement_code_txt.Enabled = true;
					break;
				case "ISSN" : 
					cmbBarcodeProperties.Items.Add(DisplayLightMarginIndicator16);
					cmbBarcodeProperties.Items.Add(EanUpcSupplement17);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementSeparation18);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementTopMargin19);
					cmbBarcodeProperties.Items.Add(GuardBar20);
					cmbBarcodeProperties.Items.Add(GuardBarHeight21);
					eanupc_supplement_code_lbl.Enabled = true;
					eanupc_supplement_code_txt.Enabled = true;
					break;
				case "JAN-13" : 
					cmbBarcodeProperties.Items.Add(DisplayLightMarginIndicator16);
					cmbBarcodeProperties.Items.Add(EanUpcSupplement17);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementSeparation18);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementTopMargin19);
					cmbBarcodeProperties.Items.Add(GuardBar20);
					cmbBarcodeProperties.Items.Add(GuardBarHeight21);
					eanupc_supplement_code_lbl.Enabled = true;
					eanupc_supplement_code_txt.Enabled = true;
					break;
				case "JAN-8" : 
					cmbBarcodeProperties.Items.Add(DisplayLightMarginIndicator16);
					cmbBarcodeProperties.Items.Add(EanUpcSupplement17);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementSeparation18);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementTopMargin19);
					cmbBarcodeProperties.Items.Add(GuardBar20);
					cmbBarcodeProperties.Items.Add(GuardBarHeight21);
					eanupc_supplement_code_lbl.Enabled = true;
					eanupc_supplement_code_txt.Enabled = true;
					break;
				case "UPC-A" : 
					cmbBarcodeProperties.Items.Add(DisplayLightMarginIndicator16);
					cmbBarcodeProperties.Items.Add(EanUpcSupplement17);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementSeparation18);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementTopMargin19);
					cmbBarcodeProperties.Items.Add(GuardBar20);
					cmbBarcodeProperties.Items.Add(GuardBarHeight21);
					eanupc_supplement_code_lbl.Enabled = true;
					eanupc_supplement_code_txt.Enabled = true;
					break;
				// These three labels share one block, so they get an identical property list.
				case "Industrial 2 of 5" : 
				case "Interleaved 2 o 5" : 
				case "Interleaved 2 of 5" : 
					cmbBarcodeProperties.Items.Add(BarRatio3);
					cmbBarcodeProperties.Items.Add(BearerBarStyle5);
					cmbBarcodeProperties.Items.Add(BearerBarWidth6);
					cmbBarcodeProperties.Items.Add(AddChecksum1);
					cmbBarcodeProperties.Items.Add(DisplayChecksum13);
					break;
				// ITF-14 gets bar ratio and bearer bars but no checksum entries, unlike the
				// interleaved block above.
				case "ITF-14" : 
					cmbBarcodeProperties.Items.Add(BarRatio3);
					cmbBarcodeProperties.Items.Add(BearerBarStyle5);
					cmbBarcodeProperties.Items.Add(BearerBarWidth6);
					break;
				case "MSI" : 
					cmbBarcodeProperties.Items.Add(BarRatio3);
					cmbBarcodeProperties.Items.Add(AddChecksum1);
					cmbBarcodeProperties.Items.Add(DisplayChecksum13);
					break;
				case "PZN" : 
					cmbBarcodeProperties.Items.Add(BarRatio3);
					cmbBarcodeProperties.Items.Add(AddChecksum1);
					cmbBarcodeProperties.Items.Add(DisplayChecksum13);
					break;
				// PharmaCode adds only its three bar-geometry entries after the common set.
				case "PharmaCode" : 
					cmbBarcodeProperties.Items.Add(PharmacodeBarsSpacing23);
					cmbBarcodeProperties.Items.Add(PharmacodeThickBarWidth24);
					cmbBarcodeProperties.Items.Add(PharmacodeThinBarWidth25);
					break;
				// PLANET and POSTNET each add the checksum and bar-ratio entries plus their own
				// pair of short-bar and tall-bar height entries.
				case "PLANET" : 
					cmbBarcodeProperties.Items.Add(BarRatio3);
					cmbBarcodeProperties.Items.Add(AddChecksum1);
					cmbBarcodeProperties.Items.Add(DisplayChecksum13);
					cmbBarcodeProperties.Items.Add(PlanetHeightShortBar26);
					cmbBarcodeProperties.Items.Add(PlanetHeightTallBar27);
					break;
				case "POSTNET" : 
					cmbBarcodeProperties.Items.Add(BarRatio3);
					cmbBarcodeProperties.Items.Add(AddChecksum1);
					cmbBarcodeProperties.Items.Add(DisplayChecksum13);
					cmbBarcodeProperties.Items.Add(PostnetHeightShortBar28);
					cmbBarcodeProperties.Items.Add(PostnetHeightTallBar29);
					break;
				// These four types add only the two bearer-bar entries to the common set.
				case "SCC-14" : 
					cmbBarcodeProperties.Items.Add(BearerBarStyle5);
					cmbBarcodeProperties.Items.Add(BearerBarWidth6);
					break;
				case "SSCC-18" : 
					cmbBarcodeProperties.Items.Add(BearerBarStyle5);
					cmbBarcodeProperties.Items.Add(BearerBarWidth6);
					break;					
				case "Swiss PostParcel" : 
					cmbBarcodeProperties.Items.Add(BearerBarStyle5);
					cmbBarcodeProperties.Items.Add(BearerBarWidth6);
					break;
				case "UCC/EAN-128" : 
					cmbBarcodeProperties.Items.Add(BearerBarStyle5);
					cmbBarcodeProperties.Items.Add(BearerBarWidth6);
					break;
				// GS1-128 adds the checksum and Telepen encoding entries. It also sets ReadOnly to
				// false again, which the reset before the switch already did.
				case "GS1-128" :
					cmbBarcodeProperties.Items.Add(AddChecksum1);
					cmbBarcodeProperties.Items.Add(TelepenEncoding30);
					barkod_degeri_txt.ReadOnly=false;
					// gs1_grpbx_new is disabled before the switch; only the GS1 cases enable it.
					gs1_grpbx_new.Enabled=true;
					break;
				// These five DataBar variants drop the common list and keep only four entries.
				// Border width, quiet zone, margins and text alignment are therefore not offered
				// for them, and the GS1 group box stays disabled.
				case "GS1-Databar Omnidirectional" :
				case "GS1-Databar Omnidirectional Stacked" :
				case "GS1-Databar Stacked" :
				case "GS1-Databar Truncated" :
				case "GS1-Databar Limited" :
					cmbBarcodeProperties.Items.Clear();
					cmbBarcodeProperties.Items.Add(BarHeight2);
					cmbBarcodeProperties.Items.Add(BarWidth4);
					cmbBarcodeProperties.Items.Add(DisplayCode14);
					cmbBarcodeProperties.Items.Add(CodeAlignment9);
					barkod_degeri_txt.ReadOnly=false;
					gs1_grpbx_new.Enabled=false;
					break;
				// The two Expanded variants also replace the list, with CodeAlignment9 first and
				// SegmentCount34 last, and they enable the GS1 group box. Because index 0 is
				// selected at the end, these types open on code alignment while the other DataBar
				// types open on bar height.
				case "GS1-Databar Expanded" :
				case "GS1-Databar Expanded Stacked" :
					cmbBarcodeProperties.Items.Clear();
					cmbBarcodeProperties.Items.Add(CodeAlignment9);
					cmbBarcodeProperties.Items.Add(BarHeight2);
					cmbBarcodeProperties.Items.Add(BarWidth4);
					cmbBarcodeProperties.Items.Add(DisplayCode14);
					cmbBarcodeProperties.Items.Add(SegmentCount34);
					barkod_degeri_txt.ReadOnly=false;
					gs1_grpbx_new.Enabled=true;
					break;
				// Telepen adds the same two extras as GS1-128 but leaves the GS1 group box
				// disabled.
				case "Telepen" : 
					cmbBarcodeProperties.Items.Add(AddChecksum1);
					cmbBarcodeProperties.Items.Add(TelepenEncoding30);
					break;					
				// UPC-E matches the EAN/UPC family block and adds one more entry, UpcESystem33,
				// the only case that uses it.
				case "UPC-E" : 
					cmbBarcodeProperties.Items.Add(DisplayLightMarginIndicator16);
					cmbBarcodeProperties.Items.Add(EanUpcSupplement17);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementSeparation18);
					cmbBarcodeProperties.Items.Add(EanUpcSupplementTopMargin19);
					cmbBarcodeProperties.Items.Add(GuardBar20);
					cmbBarcodeProperties.Items.Add(GuardBarHeight21);
					cmbBarcodeProperties.Items.Add(UpcESystem33);
					eanupc_supplement_code_lbl.Enabled = true;
					eanupc_supplement_code_txt.Enabled = true;
					break;

			}
		// Runs after the property list and the control enable states have been set for the new
		// type, and before any property is selected. The form itself is passed as the sender.
		barkod_degistir(this, e);
			// Every path leaves at least four items in the list: the common nine, four for the
			// DataBar variants or five for the Expanded ones. Index 0 is therefore always valid.
			// After Clear the index is -1, so this assignment changes it and raises the combo's
			// SelectedIndexChanged event.
			cmbBarcodeProperties.SelectedIndex = 0;
		}
	}
}
