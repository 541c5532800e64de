/*
 * Translates the captions, tooltips, combo box items and channel descriptions of this control
 * panel, and releases the panel's components container when it is disposed. ApplyLanguage hands
 * the diagnostics module its own translation call first. It then goes group by group through
 * settings, sensor, light and I/O controls, assigning the result of MPLanguage.Translate for each
 * source string. The two screen combo boxes are rebuilt with their current selection kept, and the
 * panel is invalidated at the end. The class lists ILanguage among its bases, and the Dispose
 * override follows the usual WinForms disposing pattern.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalmeTo
{
    public partial class BraveRioControlPanel : UserControl, ILanguage
    {
        #region Method - ApplyLanguage
        /// <summary>
        /// Every step here overwrites a value: a Text or LabelText assignment, a SetToolTip call, a
        /// ChannelComment assignment, or a cleared-then-refilled item list. Calling the method
        /// again after the language changes therefore replaces the earlier translation rather than
        /// adding to it.
        /// </summary>
        public void ApplyLanguage()
        {
            // The diagnostics module translates its own controls through its own ApplyLanguage, so
            // this method sets no captions inside that module.
            DiagModule.ApplyLanguage();

            //===========================
            // I. Settings Tap
            //===========================
            //------------------------------
            // i. Function
            //------------------------------
            SettingsTbp.Text = MPLanguage.Translate("Settings");
            // Tab page captions are translated alongside the controls they contain, so a tab
            // header and its contents switch language in the same call.
            DiagnosticsTbp.Text = MPLanguage.Translate("Diagnostics");
            HoldCkb.Text = MPLanguage.Translate("Hold");
            TriggerBtn.Text = MPLanguage.Translate("Fire Software Trigger");
            // The leading space and bullet are part of the string handed to Translate, and the
            // same decorated form is used for every sub-heading below; a key written without them
            // is a different string.
            TriggerSourceLbl.Text = MPLanguage.Translate(" ● Trigger Source");
            TriggerSourceSWRbt.Text = MPLanguage.Translate("SW Only");
            TriggerSourceATRbt.Text = MPLanguage.Translate("Auto");
            DefaultSettingLbl.Text = MPLanguage.Translate(" ● Default Setting");
            SaveDefaultSettingsBtn.Text = MPLanguage.Translate("Save as Default");
            LoadDefaultSettingsBtn.Text = MPLanguage.Translate("Load Default");
            FunctionSettingsTbp.Text = MPLanguage.Translate("Function");

            //------------------------------
            // ii. Working Mode
            //------------------------------
            WorkingModeLbl.Text = MPLanguage.Translate(" ● Working Mode");
            WorkingModeMono2DRbt.Text = MPLanguage.Translate("Mono 2D");
            WorkingModeColor2DRbt.Text = MPLanguage.Translate("Color 2D");
            WorkingModePhtRbt.Text = MPLanguage.Translate("Pht.");
            WorkingModeDefRbt.Text = MPLanguage.Translate("Def.");
            // The raw-image checkbox sits with the working-mode radio buttons but is a separate
            // on/off option, not a fifth mode.
            WorkingModeRawEnCkb.Text = MPLanguage.Translate("Raw Image");

            //------------------------------
            // iii. Mono2D
            //------------------------------
            Mono2DLbl.Text = MPLanguage.Translate("   Mono 2D Setting");

            // The light-selection captions here are the same four keys used again for Color 2D,
            // and three of them for Photometric, so one translation entry covers all of those
            // groups.
            M2DMONOLightSelLbl.Text = MPLanguage.Translate(" ● Light Selection");
            M2DMONORingLightRbt.Text = MPLanguage.Translate("RL");
            M2DMONOScreenRbt.Text = MPLanguage.Translate("Screen");
            M2DMONOEXLRbt.Text = MPLanguage.Translate("EXL");
            M2DMONONoLightRbt.Text = MPLanguage.Translate("Black");

            // In a WinForms Label, "&&" is displayed as one literal ampersand; a single "&" would
            // instead mark the next letter as a mnemonic and hide the ampersand.
            M2DMONOHdrReptLbl.Text = MPLanguage.Translate(" ● HDR && Repeat");
            M2DMONOHdrLbl.Text = MPLanguage.Translate("HDR:");
            M2DMONOReptLbl.Text = MPLanguage.Translate("RPT:");

            M2DMONOExposureLbl.Text = MPLanguage.Translate(" ● Exposure Intensity");
            // The Fsi and Isi controls take their caption through LabelText rather than Text, so
            // their captions are set through that property.
            Mono2DExpIFsi.LabelText = MPLanguage.Translate("ExpI:");

            M2DRlSettingLbl.Text = MPLanguage.Translate(" ● Ring Light Setting");

            M2DScreenSettingLbl.Text = MPLanguage.Translate(" ● Screen Setting");
            M2DScrPatternTypeLbl.Text = MPLanguage.Translate("Pattern Type:");
            M2DScrDirectionLbl.Text = MPLanguage.Translate("Direction:");
            // The mirror and inverse checkboxes are translated one by one because each one has its
            // own key.
            M2DScrHMirrorCkb.Text = MPLanguage.Translate("H Mirror");
            M2DScrVMirrorCkb.Text = MPLanguage.Translate("V Mirror");
            M2DScrInverseCkb.Text = MPLanguage.Translate("Inverse");

            // This label heads the width, period and index inputs that follow.
            M2DScrBinValLbl.Text = MPLanguage.Translate("Binary Value:");
            M2DScrLineWidthIsi.LabelText = MPLanguage.Translate("Width");

            M2DScrPeriodIsi.LabelText = MPLanguage.Translate("Period");
            M2DScrIndexIsi.LabelText = MPLanguage.Translate("Index");

            // Three separate ROI options; they can be checked in combination because they are
            // checkboxes, not radio buttons.
            M2DScrROIEnableCkb.Text = MPLanguage.Translate("ROI Enable");
            M2DScrROIPolarCkb.Text = MPLanguage.Translate("Polar ROI");
            M2DScrROIInverseCkb.Text = MPLanguage.Translate("Inverse ROI");

            M2DEXLSettingLbl.Text = MPLanguage.Translate(" ● EXL Setting");
            // The numbered EXL captions still go through Translate, so a language file can rename
            // them without a code change.
            M2DEXL0Ckb.Text = MPLanguage.Translate("EXL0");
            M2DEXL1Ckb.Text = MPLanguage.Translate("EXL1");
            M2DEXL2Ckb.Text = MPLanguage.Translate("EXL2");
            M2DEXL3Ckb.Text = MPLanguage.Translate("EXL3");

            //------------------------------
            // iv. Color2D
            //------------------------------
            Color2DSettingLbl.Text = MPLanguage.Translate("   Color 2D Setting");

            Color2DLightSelLbl.Text = MPLanguage.Translate(" ● Light Selection");
            Color2DLightSelRLRbt.Text = MPLanguage.Translate("RL");
            Color2DLightSelScrRbt.Text = MPLanguage.Translate("Screen");
            Color2DLightSelEXLRbt.Text = MPLanguage.Translate("EXL");
            Color2DLightSelBlkRbt.Text = MPLanguage.Translate("Black");

            // This checkbox appears only under Color 2D; the mono group has no equivalent.
            Color2DWorkingModeUseIRUVCkb.Text = MPLanguage.Translate("Use IR/G/UV for RL");

            Color2DHdrReptLbl.Text = MPLanguage.Translate(" ● HDR && Repeat");
            Color2DHdrLbl.Text = MPLanguage.Translate("HDR:");
            Color2DReptLbl.Text = MPLanguage.Translate("RPT:");

            // The Color 2D exposure input reuses the "ExpI:" key from Mono 2D.
            Color2DExposureLbl.Text = MPLanguage.Translate(" ● Exposure Intensity");
            Color2DExpIFsi.LabelText = MPLanguage.Translate("ExpI:");

            Color2DDataModeLbl.Text = MPLanguage.Translate(" ● Data Mode");
            // The RGB and HSV adjustment groups both belong to Color 2D even though their inputs
            // carry the M2D prefix.
            RGBAdjLbl.Text = MPLanguage.Translate(" ● RGB Adjustment");
            M2DRGBBrtIsi.LabelText = MPLanguage.Translate("Brightness: ");
            M2DRGBSatIsi.LabelText = MPLanguage.Translate("Saturation:");

            HSVAdjLbl.Text = MPLanguage.Translate(" ● HSV Adjustment");
            // Each of the H, S and V components has an amp and a shift input, six in total, set in
            // pairs.
            M2DHSVHampIsi.LabelText = MPLanguage.Translate("Hamp");
            M2DHSVHshiftIsi.LabelText = MPLanguage.Translate("Hshift");
            M2DHSVSampIsi.LabelText = MPLanguage.Translate("Samp");
            M2DHSVSshiftIsi.LabelText = MPLanguage.Translate("Sshift");
            M2DHSVVampIsi.LabelText = MPLanguage.Translate("Vamp");
            M2DHSVVshiftIsi.LabelText = MPLanguage.Translate("Vshift");

            //------------------------------
            // v. Photometric
            //------------------------------
            PhotometricSettingLbl.Text = MPLanguage.Translate("   Photometric Setting");

            // Photometric offers RL, Screen and EXL but no Black option, unlike the two 2D groups
            // above.
            PhtLightSelLbl.Text = MPLanguage.Translate(" ● Light Selection");
            PhtLightSelRLRbt.Text = MPLanguage.Translate("RL");
            PhtLightSelSCRRbt.Text = MPLanguage.Translate("Screen");
            PhtLightSelEXLRbt.Text = MPLanguage.Translate("EXL");

            PhtHdrReptLbl.Text = MPLanguage.Translate(" ● HDR && Repeat");
            PhtHdrLbl.Text = MPLanguage.Translate("HDR:");
            PhtReptLbl.Text = MPLanguage.Translate("RPT:");

            PhtExposureLbl.Text = MPLanguage.Translate(" ● Exposure Intensity");
            // Photometric and Deflectometry both have Main and Texture exposure inputs, and both
            // use the same two keys.
            PhtMainExpIFsi.LabelText = MPLanguage.Translate("Main:");
            PhtTextureExpIFsi.LabelText = MPLanguage.Translate("Texture:");

            PhtAlgModeLbl.Text = MPLanguage.Translate(" ● Algorithm Mode");
            PhtAlgorithmModeFastRbt.Text = MPLanguage.Translate("Fast");
            PhtAlgorithmModeStandardRbt.Text = MPLanguage.Translate("Standard");
            // The ambient-light option is captioned here and given the same text as a tooltip
            // further down.
            PhtRmEnvCkb.Text = MPLanguage.Translate("Remove Ambient Light");

            PhtOutputDataLbl.Text = MPLanguage.Translate(" ● Output Data");

            // The three compensation headings label groups whose coefficient labels get their
            // tooltips further down.
            PhtKdCompLbl.Text = MPLanguage.Translate(" ● Kd Compensation");

            PhtNxCompLbl.Text = MPLanguage.Translate(" ● Nx Compensation");

            PhtNyCompLbl.Text = MPLanguage.Translate(" ● Ny Compensation");

            //------------------------------
            // vi. Deflectometry
            //------------------------------
            DefSettingLbl.Text = MPLanguage.Translate("   Deflectometry Setting");

            // The deflectometry block repeats the HDR/repeat and exposure layout of the
            // photometric block, with the same keys.
            DefHdrReptLbl.Text = MPLanguage.Translate(" ● HDR && Repeat");
            DefHdrLbl.Text = MPLanguage.Translate("HDR:");
            DefReptLbl.Text = MPLanguage.Translate("RPT:");

            DefExposureLbl.Text = MPLanguage.Translate(" ● Exposure Intensity");
            DefMainExpIFsi.LabelText = MPLanguage.Translate("Main:");
            DefTextureExpIFsi.LabelText = MPLanguage.Translate("Texture:");

            // Only the heading is captioned here; the XY, X, Y, XX and YY mode buttons receive
            // tooltips instead, further down.
            DefAlgModeLbl.Text = MPLanguage.Translate(" ● Algorithm Mode");

            DefPattPerLbl.Text = MPLanguage.Translate(" ● Pattern Period");
            // The two pattern periods, A and B, match the two phase compensation groups captioned
            // below.
            DefPeriodAIsi.LabelText = MPLanguage.Translate("Period A:");
            DefPeriodBIsi.LabelText = MPLanguage.Translate("Period B:");

            DefOutputDataLbl.Text = MPLanguage.Translate(" ● Output Data");

            DefPhaseACompLbl.Text = MPLanguage.Translate(" ● Phase A Compensation");

            DefPhaseBCompLbl.Text = MPLanguage.Translate(" ● Phase B Compensation");

            //===========================
            // II. Sensor Tap
            //===========================
            SensorSettingsTbp.Text = MPLanguage.Translate("Sensor");

            // The sensor tab covers binning, gain, ROI, auto sleep and software trigger delay.
            BinningLbl.Text = MPLanguage.Translate(" ● Pixel Binning");
            BinningStateCkb.Text = MPLanguage.Translate("Binning Enable");

            GainLbl.Text = MPLanguage.Translate(" ● Gain");
            GainIsi.LabelText = MPLanguage.Translate("Gain");

            ROILbl.Text = MPLanguage.Translate(" ● Region Of Interest");
            // The ROI is given as a start corner plus width and height, not as two corners.
            ROIX0Isi.LabelText = MPLanguage.Translate("X Start:");
            ROIY0Isi.LabelText = MPLanguage.Translate("Y Start:");
            ROIWidthIsi.LabelText = MPLanguage.Translate("Width:");
            ROIHeightIsi.LabelText = MPLanguage.Translate("Height:");

            // The unit "ms" is part of the caption text, so the delay inputs below have no unit of
            // their own.
            AutoSleepSettingLbl.Text = MPLanguage.Translate(" ● Auto Sleep Setting (unit: ms)");
            AutoSleepDelayIsi.LabelText = MPLanguage.Translate("Delay:");
            AutoSleepEnableCkb.Text = MPLanguage.Translate("Enable");

            SoftwareTriggerDelayLbl.Text = MPLanguage.Translate(" ● Software Trigger Delay Setting (unit: ms)");
            SoftwareTriggerDelayIsi.LabelText = MPLanguage.Translate("Delay:");
            SoftwareTriggerDelayEnCkb.Text = MPLanguage.Translate("Enable");

            //===========================
            // III. Light Tap
            //===========================
            LightSettingsTbp.Text = MPLanguage.Translate("Light");
            //------------------------------
            // i. Ring Light
            //------------------------------
            RlSettingsLbl.Text = MPLanguage.Translate(" ● Ring Light Setting");
            // The ring light, screen, external and black groups each have an "ExpI" label that
            // uses the same key.
            RlExpILbl.Text = MPLanguage.Translate("ExpI");

            //------------------------------
            // ii. Screen
            //------------------------------
            ScrSettingsLbl.Text = MPLanguage.Translate(" ● Screen Setting");

            ScrVideoFmtLbl.Text = MPLanguage.Translate("Video Format");
            HDMIEnableVSyncCkb.Text = MPLanguage.Translate("Enable VSync");
            HDMIClearAfterExposureCkb.Text = MPLanguage.Translate("Clear After Exposure");
            // The key contains an embedded CR LF, which splits the caption over two lines; a
            // translation entry has to contain the same line break to match it.
            HDMIDelayIsi.LabelText = MPLanguage.Translate("HDMI\r\nDelay");
            HDMIGammaIsi.LabelText = MPLanguage.Translate("Gamma");

            ScrExpILbl.Text = MPLanguage.Translate("ExpI");

            //------------------------------
            // iii. External
            //------------------------------
            ExtSettingsLbl.Text = MPLanguage.Translate(" ● External Light Setting");

            ExtExpILbl.Text = MPLanguage.Translate("ExpI");
            // The four external light channel labels are numbered CH0 to CH3, matching EXL0 to
            // EXL3 in the Mono 2D group.
            ExtCH0Lbl.Text = MPLanguage.Translate("CH0");
            ExtCH1Lbl.Text = MPLanguage.Translate("CH1");
            ExtCH2Lbl.Text = MPLanguage.Translate("CH2");
            ExtCH3Lbl.Text = MPLanguage.Translate("CH3");

            //------------------------------
            // iv. Black
            //------------------------------
            BlkSettingsLbl.Text = MPLanguage.Translate(" ● Black Setting");
            BlkExpILbl.Text = MPLanguage.Translate("ExpI");

            //============================
            // Tool Tips
            //============================
            toolTip1.SetToolTip(RlExpILbl, MPLanguage.Translate("ExpI"));

            // These designer-named labels get their meaning only from the tooltip. The mapping is
            // label5=R, label6=G, label7=B, label11=IR and label8=UV, so the label numbers do not
            // follow the channel order.
            toolTip1.SetToolTip(label5, MPLanguage.Translate("R Coef."));
            toolTip1.SetToolTip(label6, MPLanguage.Translate("G Coef."));
            toolTip1.SetToolTip(label7, MPLanguage.Translate("B Coef."));
            toolTip1.SetToolTip(label11, MPLanguage.Translate("IR Coef."));
            toolTip1.SetToolTip(label8, MPLanguage.Translate("UV Coef."));

            toolTip1.SetToolTip(ScrExpILbl, MPLanguage.Translate("ExpI"));

            // The second coefficient set has only R, G and B: label85, label88 and label18.
            toolTip1.SetToolTip(label85, MPLanguage.Translate("R Coef."));
            toolTip1.SetToolTip(label88, MPLanguage.Translate("G Coef."));
            toolTip1.SetToolTip(label18, MPLanguage.Translate("B Coef."));

            // The I/O pin controls are translated under the Light tab block, but they are a
            // separate group of their own.
            IOPinValueLbl.Text = MPLanguage.Translate(" ● I/O Pin Value");

            RefreshIOBtn.Text = MPLanguage.Translate("Manual Refresh");

            // Both toggle buttons share one key, so they always show the same translated caption.
            ToogleO0Btn.Text = MPLanguage.Translate("Toggle");
            ToogleO1Btn.Text = MPLanguage.Translate("Toggle");

            // Output pins 0 and 1 each have the same five options and polarity checkbox with
            // identical keys; only the group heading differs.
            OutputPin0SettingLbl.Text = MPLanguage.Translate(" ● Output Pin 0 Setting");
            O0UserControlledRbt.Text = MPLanguage.Translate("User Controlled");
            O0InitDoneRbt.Text = MPLanguage.Translate("Special Function : Init. Done");
            O0UnderExposureRbt.Text = MPLanguage.Translate("Special Function : During Exposure");
            O0BusyRbt.Text = MPLanguage.Translate("Special Function : Busy");
            O0TriggerWRGBRbt.Text = MPLanguage.Translate("Special Function : Trigger External Exposure");
            O0PolarityReversedCkb.Text = MPLanguage.Translate("Polarity Reversed for Special Function");

            OutputPin1SettingLbl.Text = MPLanguage.Translate(" ● Output Pin 1 Setting");
            O1UserControlledRbt.Text = MPLanguage.Translate("User Controlled");
            O1InitDoneRbt.Text = MPLanguage.Translate("Special Function : Init. Done");
            O1UnderExposureRbt.Text = MPLanguage.Translate("Special Function : During Exposure");
            O1BusyRbt.Text = MPLanguage.Translate("Special Function : Busy");
            O1TriggerWRGBRbt.Text = MPLanguage.Translate("Special Function : Trigger External Exposure");
            O1PolarityReversedCkb.Text = MPLanguage.Translate("Polarity Reversed for Special Function");

            HardwareTriggerPinSettingLbl.Text = MPLanguage.Translate(" ● Hardware Trigger Pin Setting");
            HWTriggerDelayIsi.LabelText = MPLanguage.Translate("Delay:");
            // The hint gives the scaling for the value entered in HWTriggerDelayIsi; for example,
            // a value of 25 means 25 × 0.1 ms = 2.5 ms.
            DelayTimeHintLbl.Text = MPLanguage.Translate("(delay time = value * 0.1ms)");
            HWTriggerPolarityReversedCkb.Text = MPLanguage.Translate("Polarity Reversed");

            {
                // The index is saved first because Items.Clear resets SelectedIndex to -1. If
                // nothing was selected, -1 is saved and restored, so the box stays empty.
                int tmpIndex = M2DScrTypeCbx.SelectedIndex;
                M2DScrTypeCbx.Items.Clear();
                // The numeric prefixes 0 to 5 match the item positions. Restoring by index only
                // keeps the same meaning while the list keeps this order and count; an index at or
                // past the new count would throw ArgumentOutOfRangeException.
                M2DScrTypeCbx.Items.AddRange(new object[]{
                    MPLanguage.Translate("0 - Single Color"),
                    MPLanguage.Translate("1 - Line"),
                    MPLanguage.Translate("2 - Grid"),
                    MPLanguage.Translate("3 - Gray Code"),
                    MPLanguage.Translate("4 - Sinusoidal"),
                    MPLanguage.Translate("5 - Equal Blocks")});
                // Changing SelectedIndex from -1 back to the saved value raises
                // SelectedIndexChanged, so any handler on this combo box also runs during a
                // language switch.
                M2DScrTypeCbx.SelectedIndex = tmpIndex;
            }
            {
                // The direction list is handled the same way with four items; the restored index
                // has to stay within 0 to 3.
                int tmpIndex = M2DScrDirectionCbx.SelectedIndex;
                M2DScrDirectionCbx.Items.Clear();
                M2DScrDirectionCbx.Items.AddRange(new object[]{
                    MPLanguage.Translate("0 - Rectangular X"),
                    MPLanguage.Translate("1 - Rectangular Y"),
                    MPLanguage.Translate("2 - Polar R"),
                    MPLanguage.Translate("3 - Polar Theta")});
                M2DScrDirectionCbx.SelectedIndex = tmpIndex;
            }

            // The Csi controls carry a ChannelComment that describes what each output channel
            // contains. These descriptions are translated like any caption.
            PhtChKdCsi.ChannelComment = MPLanguage.Translate("Reflectance, indicating the brightness of the object surface, removing the influence of normal vector on brightness");
            PhtChNxCsi.ChannelComment = MPLanguage.Translate("Normal vector X component");
            PhtChNyCsi.ChannelComment = MPLanguage.Translate("Normal vector Y component");
            PhtChNzCsi.ChannelComment = MPLanguage.Translate("Normal vector Z component");
            PhtChNxAddNyCsi.ChannelComment = MPLanguage.Translate("Sum of normal vector X and Y components");
            PhtChNx2AddNy2Csi.ChannelComment = MPLanguage.Translate("Sum of squares of normal vector X and Y components");
            // Min, Max, MinMax and Mid are per-pixel statistics over the captured image set. Their
            // descriptions say which of them suppress reflection or shadow.
            PhtChMinCsi.ChannelComment = MPLanguage.Translate("Minimum value of each pixel in multiple images, can eliminate reflection");
            PhtChMaxCsi.ChannelComment = MPLanguage.Translate("Maximum value of each pixel in multiple images, can eliminate shadow");
            PhtChMinMaxCsi.ChannelComment = MPLanguage.Translate("Difference between minimum and maximum values");
            PhtChMidCsi.ChannelComment = MPLanguage.Translate("Middle value of each pixel, no shadow and no reflection image");
            PhtChUniMaxCsi.ChannelComment = MPLanguage.Translate("Normalized maximum value");
            // The texture channel descriptions for R, G and B are reused for the deflectometry
            // channels below, so one translation serves both groups.
            PhtChRCsi.ChannelComment = MPLanguage.Translate("Texture image R channel");
            PhtChGCsi.ChannelComment = MPLanguage.Translate("Texture image G channel");
            PhtChBCsi.ChannelComment = MPLanguage.Translate("Texture image B channel");
            PhtChIRCsi.ChannelComment = MPLanguage.Translate("Texture image IR channel");
            PhtChUVCsi.ChannelComment = MPLanguage.Translate("Texture image UV channel");

            // Ka, X0, Xk, Y0 and Yk are named only in these tooltips: Ka for centre-to-edge
            // compensation and the other four for the start and end of each axis.
            toolTip1.SetToolTip(KaLbl, MPLanguage.Translate("image center to edge compensation coefficient"));
            toolTip1.SetToolTip(X0Lbl, MPLanguage.Translate("horizontal axis start (left) compensation coefficient"));
            toolTip1.SetToolTip(XkLbl, MPLanguage.Translate("horizontal axis end (right) compensation coefficient"));
            toolTip1.SetToolTip(Y0Lbl, MPLanguage.Translate("vertical axis start (top) compensation coefficient"));
            toolTip1.SetToolTip(YkLbl, MPLanguage.Translate("vertical axis end (bottom) compensation coefficient"));

            // The colour enable checkboxes get their full colour name only as a tooltip, not as a
            // caption.
            toolTip1.SetToolTip(PhtREnCkb, MPLanguage.Translate("Red"));
            toolTip1.SetToolTip(PhtGEnCkb, MPLanguage.Translate("Green"));
            toolTip1.SetToolTip(PhtBEnCkb, MPLanguage.Translate("Blue"));
            toolTip1.SetToolTip(PhtIREnCkb, MPLanguage.Translate("Infrared"));
            toolTip1.SetToolTip(PhtUVEnCkb, MPLanguage.Translate("Ultraviolet"));

            toolTip1.SetToolTip(PhtAlgorithmModeFastRbt, MPLanguage.Translate("Fast"));
            toolTip1.SetToolTip(PhtAlgorithmModeStandardRbt, MPLanguage.Translate("Standard"));
            toolTip1.SetToolTip(PhtRmEnvCkb, MPLanguage.Translate("Remove Ambient Light"));

            toolTip1.SetToolTip(C2DRGBRbt, MPLanguage.Translate("RGB Format"));
            toolTip1.SetToolTip(C2DHSVRbt, MPLanguage.Translate("HSV Format"));

            // The deflectometry algorithm mode buttons are described only through tooltips, one
            // per mode.
            toolTip1.SetToolTip(DefAlgorithmModeXYRbt, MPLanguage.Translate("XY mode"));
            toolTip1.SetToolTip(DefAlgorithmModeXRbt, MPLanguage.Translate("X mode"));
            toolTip1.SetToolTip(DefAlgorithmModeYRbt, MPLanguage.Translate("Y mode"));
            toolTip1.SetToolTip(DefAlgorithmModeXXRbt, MPLanguage.Translate("XX mode"));
            toolTip1.SetToolTip(DefAlgorithmModeYYRbt, MPLanguage.Translate("YY mode"));

            // Gray, Diffuse, Specular, SRatio, PhaseX and PhaseY are passed through Translate even
            // though they look like technical names, so a language file can still rename them.
            DefChGrayCsi.ChannelComment = MPLanguage.Translate("Gray");
            DefChDiffuseCsi.ChannelComment = MPLanguage.Translate("Diffuse");
            DefChSpecularCsi.ChannelComment = MPLanguage.Translate("Specular");
            DefChSRatioCsi.ChannelComment = MPLanguage.Translate("SRatio");
            DefChPhaseXCsi.ChannelComment = MPLanguage.Translate("PhaseX");
            DefChPhaseYCsi.ChannelComment = MPLanguage.Translate("PhaseY");
            DefChRCsi.ChannelComment = MPLanguage.Translate("Texture image R channel");
            DefChGCsi.ChannelComment = MPLanguage.Translate("Texture image G channel");
            DefChBCsi.ChannelComment = MPLanguage.Translate("Texture image B channel");

            // The four deflectometry coefficient labels mirror the photometric X0/Xk pattern, as
            // start and end coefficients for phases A and B.
            toolTip1.SetToolTip(DefA0Lbl, MPLanguage.Translate("phase A start compensation coefficient"));
            toolTip1.SetToolTip(DefAkLbl, MPLanguage.Translate("phase A end compensation coefficient"));
            toolTip1.SetToolTip(DefB0Lbl, MPLanguage.Translate("phase B start compensation coefficient"));
            toolTip1.SetToolTip(DefBkLbl, MPLanguage.Translate("phase B end compensation coefficient"));

            // The caption states that this option needs the Gray, PhaseX and PhaseY channels. The
            // code here only sets the caption and does not check those channels.
            DefWinGradientEnCkb.Text = MPLanguage.Translate("Enable (Need Gray, PhaseX and PhaseY)");
            DefWinGSettingNotice.Text = MPLanguage.Translate("Note: WinGradient settings need to be saved separately.");
            // Image flip has independent X and Y checkboxes, so both can be checked together.
            ImageFlipLbl.Text = MPLanguage.Translate(" ● Image Flip");
            ImageFlipXCkb.Text = MPLanguage.Translate("X Flip");
            ImageFlipYCkb.Text = MPLanguage.Translate("Y Flip");

            // Invalidate() with no argument only marks this panel's own surface for repainting;
            // child controls whose Text changed repaint themselves.
            this.Invalidate();
        }
        #endregion

        #region Class Dispose
        /// <summary>
        /// Dispose(true) comes from an explicit Dispose call and releases managed components;
        /// Dispose(false) comes from finalization and skips them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check allows for a panel whose components container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whichever way disposing is set, so UserControl can release its
            // child controls and window handle.
            base.Dispose(disposing);
        }
        #endregion
    }
}
