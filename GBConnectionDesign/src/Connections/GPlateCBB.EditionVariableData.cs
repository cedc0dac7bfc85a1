/*
 * Answers a per-field query: given a Location code and a VariableName code, it finds the matching
 * input of this connection, asks IsActive whether that input is in use, and if so wraps the
 * input's current value in an EditionVariableData keyed by its InputFields number. The outer
 * switch picks a group of inputs by Location. A nested switch in each group maps the VariableName
 * code either to one field or to an ordered pair of alternative fields, where the first active one
 * wins. A recognised pair with no active field falls out of both switches and yields
 * EditionVariableData.CreateAsInvalid(). An unrecognised Location, or an unrecognised VariableName
 * within a known Location, throws ArgumentException. The method assigns no field itself, so its
 * answers depend only on current field values and on what IsActive reports at the moment of the
 * call.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using System;
using SteelConnectionElements;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        /// <summary>
        /// Has three outcomes, and a caller must handle all of them: a filled EditionVariableData
        /// when the requested input exists and is active, the result of CreateAsInvalid() when the
        /// input exists but is not active, and an ArgumentException when the Location/VariableName
        /// pair is not mapped at all. The first constructor argument is the InputFields value of
        /// the field that was actually chosen. For codes that cover two alternative fields, that
        /// argument is the only way to tell which one answered. The third constructor argument is
        /// null in every call here.
        /// </summary>
        public override ConnectionDesignFramework.Framework.EditionVariableData ObtainEditionVariableData(int Location, int VariableName)
        {
            // Accepted Location values are 0, 1, 2, 5, 7, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18,
            // 19 and 20, seventeen groups in all. Any other value, for example 3, 4, 6 or 8,
            // reaches the outer default and throws. The cases are not written in numeric order; a
            // switch matches by value, so reordering them changes nothing, but a new group needs
            // its own case label and its own inner switch ending in a default.
            switch (Location)
            {
                // Location 0 serves the two Column_ inputs and accepts only VariableName 35 and
                // 36. Its codes do not overlap with the beam groups' codes 15 to 20, but nothing
                // here enforces such separation between groups; each group's inner switch is
                // checked independently.
                case 0:
                        // The inner switch decides which field, if any, the VariableName refers to
                        // within this Location. The same integer can mean a different field under
                        // another Location, so the pair (Location, VariableName) is the real key,
                        // never VariableName alone.
                        switch (VariableName)
                        {
                            // Column_Section is handed to the constructor as stored, with no
                            // formatting call, unlike the length-type inputs further down that go
                            // through ToUnitSystem().ToSmartString(). Any change to how sections
                            // are shown would therefore have to happen in the field itself or in
                            // the consumer of EditionVariableData.
                            case 35:
                                // IsActive takes the integer form of the InputFields member, so
                                // the cast must name the same member that is passed as the first
                                // constructor argument and whose value is returned. A mismatch
                                // would let one input's activity gate another input's value. Only
                                // a true result from IsActive leads to the return; any other
                                // result skips to the break.
                                if (IsActive((int)InputFields.Column_Section) == true)
                                    return new EditionVariableData((int)InputFields.Column_Section, Column_Section, null);
                                // Reached only when Column_Section is inactive. The break leaves
                                // the inner switch, the outer break that follows leaves the
                                // Location switch, and control lands on the final return of
                                // CreateAsInvalid(). An inactive input is thus reported as invalid
                                // rather than as an error.
                                break;
                            // Same pattern as code 35 but for Column_Material, again passed
                            // without formatting. Trace: Location 0, VariableName 36,
                            // Column_Material active, so the result carries
                            // InputFields.Column_Material and the stored material value; if
                            // inactive, the result is the invalid marker.
                            case 36:
                                if (IsActive((int)InputFields.Column_Material) == true)
                                    return new EditionVariableData((int)InputFields.Column_Material, Column_Material, null);
                                break;
                            // Any VariableName other than 35 or 36 under Location 0 throws.
                            // Example: Location 0 with VariableName 15 throws here, even though 15
                            // is accepted under Locations 1 and 2, because each group only knows
                            // its own codes.
                            default:
                                throw new ArgumentException();
                        }
                        // Ends the Location 0 case after an inactive field; C# forbids falling
                        // from one case section into the next, so this break is required for the
                        // code to compile, and it routes control to the CreateAsInvalid() return.
                        break;
                // Location 2 serves the RightBeam_ inputs and accepts VariableName 15 to 20. Codes
                // 15 and 16 return section and material as stored; codes 17 to 20 return the four
                // Coped_ dimensions formatted through ToUnitSystem().ToSmartString(). The case
                // labels appear in the order 15, 16, 18, 17, 20, 19, which has no effect on
                // matching.
                case 2:
                        switch (VariableName)
                        {
                            // RightBeam_Section is a single-field code: there is no alternative to
                            // fall back on, so an inactive section yields the invalid marker
                            // directly.
                            case 15:
                                if (IsActive((int)InputFields.RightBeam_Section) == true)
                                    return new EditionVariableData((int)InputFields.RightBeam_Section, RightBeam_Section, null);
                                break;
                            // RightBeam_Material is returned unformatted, matching how
                            // Column_Material is handled under Location 0, so materials reach the
                            // caller in the same form wherever they come from.
                            case 16:
                                if (IsActive((int)InputFields.RightBeam_Material) == true)
                                    return new EditionVariableData((int)InputFields.RightBeam_Material, RightBeam_Material, null);
                                break;
                            // Code 18 maps to RightBeam_Coped_dc1, not to the next field in
                            // declaration order; the mapping between codes and Coped_ fields is
                            // fixed by these labels alone. Its value goes through ToUnitSystem()
                            // and then ToSmartString() before it reaches the constructor, so the
                            // caller receives the formatted result rather than the raw field.
                            case 18:
                                if (IsActive((int)InputFields.RightBeam_Coped_dc1) == true)
                                    return new EditionVariableData((int)InputFields.RightBeam_Coped_dc1, RightBeam_Coped_dc1.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 17 maps to RightBeam_Coped_ct. Like the other Coped_ codes, an
                            // inactive field here returns the invalid marker instead of falling
                            // back to a related dimension.
                            case 17:
                                if (IsActive((int)InputFields.RightBeam_Coped_ct) == true)
                                    return new EditionVariableData((int)InputFields.RightBeam_Coped_ct, RightBeam_Coped_ct.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 20 maps to RightBeam_Coped_dc2, which pairs by name with code
                            // 18. The two are looked up independently, so one can be active while
                            // the other is not, and the caller gets a value for one and an invalid
                            // marker for the other.
                            case 20:
                                if (IsActive((int)InputFields.RightBeam_Coped_dc2) == true)
                                    return new EditionVariableData((int)InputFields.RightBeam_Coped_dc2, RightBeam_Coped_dc2.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 19 maps to RightBeam_Coped_cb, the last of the four coped
                            // dimensions. It uses the same formatting chain as codes 17, 18 and
                            // 20.
                            case 19:
                                if (IsActive((int)InputFields.RightBeam_Coped_cb) == true)
                                    return new EditionVariableData((int)InputFields.RightBeam_Coped_cb, RightBeam_Coped_cb.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Codes outside 15 to 20 throw here. Example: Location 2 with
                            // VariableName 50 throws, although 50 is valid under the connection
                            // groups such as Location 19.
                            default:
                                throw new ArgumentException();
                        }
                        // Leaves the Location 2 group after an inactive right-beam input, sending
                        // control to the CreateAsInvalid() return.
                        break;
                // Location 1 mirrors Location 2 exactly but reads the LeftBeam_ fields. A caller
                // uses the same VariableName code for either beam and lets Location choose the
                // side. An edit to one side's mapping has to be repeated on the other or the two
                // sides will answer differently for the same code.
                case 1:
                        switch (VariableName)
                        {
                            // Trace: Location 1, VariableName 15, LeftBeam_Section active, so the
                            // result carries InputFields.LeftBeam_Section and the section value as
                            // stored; RightBeam_Section is never consulted on this path.
                            case 15:
                                if (IsActive((int)InputFields.LeftBeam_Section) == true)
                                    return new EditionVariableData((int)InputFields.LeftBeam_Section, LeftBeam_Section, null);
                                break;
                            // LeftBeam_Material is passed unformatted, like its right-side
                            // counterpart under code 16.
                            case 16:
                                if (IsActive((int)InputFields.LeftBeam_Material) == true)
                                    return new EditionVariableData((int)InputFields.LeftBeam_Material, LeftBeam_Material, null);
                                break;
                            // Code 18 here is LeftBeam_Coped_dc1, formatted through the
                            // ToUnitSystem().ToSmartString() chain exactly as RightBeam_Coped_dc1
                            // is under Location 2.
                            case 18:
                                if (IsActive((int)InputFields.LeftBeam_Coped_dc1) == true)
                                    return new EditionVariableData((int)InputFields.LeftBeam_Coped_dc1, LeftBeam_Coped_dc1.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 17 is LeftBeam_Coped_ct; its activity is checked on its own
                            // InputFields member, independent of the right beam's coped settings.
                            case 17:
                                if (IsActive((int)InputFields.LeftBeam_Coped_ct) == true)
                                    return new EditionVariableData((int)InputFields.LeftBeam_Coped_ct, LeftBeam_Coped_ct.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 20 is LeftBeam_Coped_dc2; if inactive, break leads to the
                            // invalid marker even when LeftBeam_Coped_dc1 is active.
                            case 20:
                                if (IsActive((int)InputFields.LeftBeam_Coped_dc2) == true)
                                    return new EditionVariableData((int)InputFields.LeftBeam_Coped_dc2, LeftBeam_Coped_dc2.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 19 is LeftBeam_Coped_cb, the last code this group recognises.
                            case 19:
                                if (IsActive((int)InputFields.LeftBeam_Coped_cb) == true)
                                    return new EditionVariableData((int)InputFields.LeftBeam_Coped_cb, LeftBeam_Coped_cb.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Same rejection rule as the right-beam group: anything outside 15 to
                            // 20 throws rather than returning the invalid marker.
                            default:
                                throw new ArgumentException();
                        }
                        break;
                // Location 19 serves the RColCnx_ inputs and accepts 22 codes: 1, 2, 4, 5, 6, 7,
                // 8, 9, 10, 11, 25, 26, 28, 29, 30, 31, 32, 37, 50, 53, 54 and 84. It has no case
                // for 260 or 261, which the connection groups at Locations 11 to 18 do accept, so
                // those two codes throw here. Several codes cover an SP_ field and a CA_ field; in
                // every such pair the SP_ field is tested first.
                case 19:
                        switch (VariableName)
                        {
                            // Code 50 maps only to RColCnx_SP_tp; there is no CA_ alternative, so
                            // a connection whose SP_ plate input is inactive answers code 50 with
                            // the invalid marker.
                            case 50:
                                if (IsActive((int)InputFields.RColCnx_SP_tp) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_SP_tp, RColCnx_SP_tp.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 54 is the first two-candidate code. Trace: if
                            // RColCnx_SP_Material is active it is returned; otherwise, if
                            // RColCnx_CA_Material is active, that is returned; if neither is,
                            // control breaks out to CreateAsInvalid(). The first constructor
                            // argument tells the caller which material answered.
                            case 54:
                                if (IsActive((int)InputFields.RColCnx_SP_Material) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_SP_Material, RColCnx_SP_Material, null);
                                // Reached only when the SP_ material is inactive. If both were
                                // active at once, the SP_ field would always win and the CA_ value
                                // could not be obtained through this code.
                                if (IsActive((int)InputFields.RColCnx_CA_Material) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_Material, RColCnx_CA_Material, null);
                                break;
                            // Code 6 shares one slot between the SP_ and CA_ bolt inputs of the
                            // BP_ bolt group, SP_ first. Bolt values are passed as stored, without
                            // formatting.
                            case 6:
                                if (IsActive((int)InputFields.RColCnx_SP_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_SP_BP_bolts_bolt, RColCnx_SP_BP_bolts_bolt, null);
                                if (IsActive((int)InputFields.RColCnx_CA_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_BP_bolts_bolt, RColCnx_CA_BP_bolts_bolt, null);
                                break;
                            // Code 9 returns only the SP_ BP_ bolt_HT setting; the CA_ counterpart
                            // has its own code 7. So, unlike the bolt itself under code 6, the HT
                            // setting is not shared between SP_ and CA_. The value is turned into
                            // display text by LanguageStrings.LanguageReport.Description before it
                            // is wrapped.
                            case 9:
                                if (IsActive((int)InputFields.RColCnx_SP_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_SP_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(RColCnx_SP_BP_bolts_bolt_HT), null);
                                break;
                            // Code 10 is the SP_ BP_ bolt_VertSlot setting, again passed through
                            // LanguageReport.Description; the CA_ counterpart answers to code 8.
                            // An inactive SP_ VertSlot gives the invalid marker without trying the
                            // CA_ one.
                            case 10:
                                if (IsActive((int)InputFields.RColCnx_SP_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_SP_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(RColCnx_SP_BP_bolts_bolt_VertSlot), null);
                                break;
                            // Code 2 is the horizontal spacing of the BP_ bolts, SP_ then CA_.
                            // Both candidates use ToUnitSystem().ToSmartString(), so whichever
                            // answers, the text is formatted the same way.
                            case 2:
                                if (IsActive((int)InputFields.RColCnx_SP_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_SP_BP_bolts_spaH, RColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.RColCnx_CA_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_BP_bolts_spaH, RColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 1 is the vertical spacing counterpart of code 2, with the same
                            // SP_-before-CA_ order and the same formatting.
                            case 1:
                                if (IsActive((int)InputFields.RColCnx_SP_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_SP_BP_bolts_spaV, RColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.RColCnx_CA_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_BP_bolts_spaV, RColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 4 maps to the Lev edge distances of the BP_ group. Trace:
                            // SP_BP_Lev inactive, CA_BP_Lev active, so the result carries
                            // InputFields.RColCnx_CA_BP_Lev and its formatted value.
                            case 4:
                                if (IsActive((int)InputFields.RColCnx_SP_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_SP_BP_Lev, RColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.RColCnx_CA_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_BP_Lev, RColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 5 maps to the Leh edge distances, paired the same way as code
                            // 4.
                            case 5:
                                if (IsActive((int)InputFields.RColCnx_SP_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_SP_BP_Leh, RColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.RColCnx_CA_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_BP_Leh, RColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 84 reads RColCnx_SP_a alone; there is no CA_ alternative for
                            // it.
                            case 84:
                                if (IsActive((int)InputFields.RColCnx_SP_a) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_SP_a, RColCnx_SP_a.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 37 covers the SP_SP_ and CA_SP_ weld sizes, SP_ first. Weld
                            // sizes are the one kind of value converted with plain ToString()
                            // instead of the unit chain, and these calls use a four-argument
                            // constructor whose last argument is the string "/16". Every Weld_D
                            // field in this method is built this way.
                            case 37:
                                if (IsActive((int)InputFields.RColCnx_SP_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_SP_SP_welds_Weld_D, RColCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                                if (IsActive((int)InputFields.RColCnx_CA_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_SP_welds_Weld_D, RColCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Code 53 exists only for the CA_ family. RColCnx_CA_Angle is passed
                            // as stored, like sections and materials.
                            case 53:
                                if (IsActive((int)InputFields.RColCnx_CA_Angle) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_Angle, RColCnx_CA_Angle, null);
                                break;
                            // Codes 30 to 32 are the CA_ SP_ bolt group: bolt, HT and VertSlot.
                            // None has an SP_ alternative. Code 30 returns the bolt unformatted.
                            case 30:
                                if (IsActive((int)InputFields.RColCnx_CA_SP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_SP_bolts_bolt, RColCnx_CA_SP_bolts_bolt, null);
                                break;
                            // Code 31 returns the CA_ SP_ bolt HT setting as text from
                            // LanguageReport.Description.
                            case 31:
                                if (IsActive((int)InputFields.RColCnx_CA_SP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_SP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(RColCnx_CA_SP_bolts_bolt_HT), null);
                                break;
                            // Code 32 returns the CA_ SP_ VertSlot setting, also through
                            // LanguageReport.Description.
                            case 32:
                                if (IsActive((int)InputFields.RColCnx_CA_SP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_SP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(RColCnx_CA_SP_bolts_bolt_VertSlot), null);
                                break;
                            // Code 26 is the horizontal spacing of the CA_ SP_ bolts. It is
                            // separate from code 2, which covers the BP_ bolts, so the two bolt
                            // groups of a CA_ connection can be edited independently.
                            case 26:
                                if (IsActive((int)InputFields.RColCnx_CA_SP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_SP_bolts_spaH, RColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 25 is the vertical spacing of the CA_ SP_ bolts, the
                            // counterpart of code 1 for the BP_ bolts.
                            case 25:
                                if (IsActive((int)InputFields.RColCnx_CA_SP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_SP_bolts_spaV, RColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 28 reads RColCnx_CA_SP_Lev, formatted through the unit chain.
                            case 28:
                                if (IsActive((int)InputFields.RColCnx_CA_SP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_SP_Lev, RColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 29 reads RColCnx_CA_SP_Leh, paired with code 28 as code 5 is
                            // with code 4.
                            case 29:
                                if (IsActive((int)InputFields.RColCnx_CA_SP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_SP_Leh, RColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 7 is the CA_ BP_ bolt HT setting, the CA_ half of what code 9
                            // covers for SP_.
                            case 7:
                                if (IsActive((int)InputFields.RColCnx_CA_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(RColCnx_CA_BP_bolts_bolt_HT), null);
                                break;
                            // Code 8 is the CA_ BP_ VertSlot setting, the CA_ half of code 10.
                            case 8:
                                if (IsActive((int)InputFields.RColCnx_CA_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(RColCnx_CA_BP_bolts_bolt_VertSlot), null);
                                break;
                            // Code 11 is the CA_ BP_ weld size, formatted with ToString() and
                            // passed with the "/16" argument like code 37.
                            case 11:
                                if (IsActive((int)InputFields.RColCnx_CA_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.RColCnx_CA_BP_welds_Weld_D, RColCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Unlisted codes throw. Example: Location 19 with VariableName 260
                            // throws here, while Location 12 with 260 returns
                            // URColCnx_DW_BP_welds_Weld_D when active.
                            default:
                                throw new ArgumentException();
                        }
                        break;
                // Location 20 mirrors Location 19 with the LColCnx_ fields and the same 22 codes,
                // again without 260 or 261. Each code maps to the same-named field with L in place
                // of R, so a mapping changed in one group has to be changed in the other to keep
                // both sides consistent.
                case 20:
                        switch (VariableName)
                        {
                            // Code 50 returns LColCnx_SP_tp only; an inactive SP_ plate gives the
                            // invalid marker.
                            case 50:
                                if (IsActive((int)InputFields.LColCnx_SP_tp) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_SP_tp, LColCnx_SP_tp.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Trace for code 54: LColCnx_SP_Material inactive and
                            // LColCnx_CA_Material active, so the result names
                            // InputFields.LColCnx_CA_Material and carries the CA_ material.
                            case 54:
                                if (IsActive((int)InputFields.LColCnx_SP_Material) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_SP_Material, LColCnx_SP_Material, null);
                                if (IsActive((int)InputFields.LColCnx_CA_Material) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_Material, LColCnx_CA_Material, null);
                                break;
                            // Code 6 picks the SP_ BP_ bolt over the CA_ BP_ bolt when both are
                            // active.
                            case 6:
                                if (IsActive((int)InputFields.LColCnx_SP_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_SP_BP_bolts_bolt, LColCnx_SP_BP_bolts_bolt, null);
                                if (IsActive((int)InputFields.LColCnx_CA_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_BP_bolts_bolt, LColCnx_CA_BP_bolts_bolt, null);
                                break;
                            // Code 9 reads LColCnx_SP_BP_bolts_bolt_HT through
                            // LanguageReport.Description; no CA_ fallback is tried here.
                            case 9:
                                if (IsActive((int)InputFields.LColCnx_SP_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_SP_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LColCnx_SP_BP_bolts_bolt_HT), null);
                                break;
                            case 10:
                                if (IsActive((int)InputFields.LColCnx_SP_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_SP_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(LColCnx_SP_BP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 2, 1, 4 and 5 in this group are all SP_-then-CA_ pairs over
                            // the BP_ spacing and edge distances, each formatted through the unit
                            // chain.
                            case 2:
                                if (IsActive((int)InputFields.LColCnx_SP_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_SP_BP_bolts_spaH, LColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LColCnx_CA_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_BP_bolts_spaH, LColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 1:
                                if (IsActive((int)InputFields.LColCnx_SP_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_SP_BP_bolts_spaV, LColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LColCnx_CA_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_BP_bolts_spaV, LColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 4:
                                if (IsActive((int)InputFields.LColCnx_SP_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_SP_BP_Lev, LColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LColCnx_CA_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_BP_Lev, LColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 5:
                                if (IsActive((int)InputFields.LColCnx_SP_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_SP_BP_Leh, LColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LColCnx_CA_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_BP_Leh, LColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 84 reads LColCnx_SP_a alone.
                            case 84:
                                if (IsActive((int)InputFields.LColCnx_SP_a) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_SP_a, LColCnx_SP_a.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 37 chooses between the SP_SP_ and CA_SP_ weld sizes, both
                            // converted with ToString() and given "/16".
                            case 37:
                                if (IsActive((int)InputFields.LColCnx_SP_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_SP_SP_welds_Weld_D, LColCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                                if (IsActive((int)InputFields.LColCnx_CA_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_SP_welds_Weld_D, LColCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Code 53 reads LColCnx_CA_Angle unformatted.
                            case 53:
                                if (IsActive((int)InputFields.LColCnx_CA_Angle) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_Angle, LColCnx_CA_Angle, null);
                                break;
                            // Codes 30, 31 and 32 cover the CA_ SP_ bolt, HT and VertSlot, each
                            // with a single candidate.
                            case 30:
                                if (IsActive((int)InputFields.LColCnx_CA_SP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_SP_bolts_bolt, LColCnx_CA_SP_bolts_bolt, null);
                                break;
                            case 31:
                                if (IsActive((int)InputFields.LColCnx_CA_SP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_SP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LColCnx_CA_SP_bolts_bolt_HT), null);
                                break;
                            case 32:
                                if (IsActive((int)InputFields.LColCnx_CA_SP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_SP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(LColCnx_CA_SP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 26, 25, 28 and 29 cover the CA_ SP_ spacing and edge
                            // distances, each with a single candidate formatted through the unit
                            // chain.
                            case 26:
                                if (IsActive((int)InputFields.LColCnx_CA_SP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_SP_bolts_spaH, LColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 25:
                                if (IsActive((int)InputFields.LColCnx_CA_SP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_SP_bolts_spaV, LColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 28:
                                if (IsActive((int)InputFields.LColCnx_CA_SP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_SP_Lev, LColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 29:
                                if (IsActive((int)InputFields.LColCnx_CA_SP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_SP_Leh, LColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Codes 7 and 8 are the CA_ BP_ HT and VertSlot settings, each passed
                            // through LanguageReport.Description.
                            case 7:
                                if (IsActive((int)InputFields.LColCnx_CA_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LColCnx_CA_BP_bolts_bolt_HT), null);
                                break;
                            case 8:
                                if (IsActive((int)InputFields.LColCnx_CA_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(LColCnx_CA_BP_bolts_bolt_VertSlot), null);
                                break;
                            // Code 11 is the CA_ BP_ weld size, formatted with ToString() and the
                            // "/16" argument.
                            case 11:
                                if (IsActive((int)InputFields.LColCnx_CA_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LColCnx_CA_BP_welds_Weld_D, LColCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Codes 260 and 261 end up here under Location 20, as under Location
                            // 19.
                            default:
                                throw new ArgumentException();
                        }
                        break;
                // Location 5 serves the URBrace_ inputs with 20 codes: 77, 200, 203 to 208, 230 to
                // 237 and 260 to 263. No VertSlot code exists in the brace groups. Several codes
                // are DC_-then-Splice_ pairs, and a few hold a different pair or a single field.
                case 5:
                        switch (VariableName)
                        {
                            // Code 234 returns the DC_ bolt if active, otherwise the Splice_ bolt
                            // if active, otherwise the invalid marker. Bolts are passed
                            // unformatted.
                            case 234:
                                if (IsActive((int)InputFields.URBrace_DC_Bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_DC_Bolts_bolt, URBrace_DC_Bolts_bolt, null);
                                if (IsActive((int)InputFields.URBrace_Splice_Bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_Splice_Bolts_bolt, URBrace_Splice_Bolts_bolt, null);
                                break;
                            // Code 235 returns the bolt HT setting, DC_ before Splice_, each
                            // through LanguageReport.Description.
                            case 235:
                                if (IsActive((int)InputFields.URBrace_DC_Bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_DC_Bolts_bolt_HT, LanguageStrings.LanguageReport.Description(URBrace_DC_Bolts_bolt_HT), null);
                                if (IsActive((int)InputFields.URBrace_Splice_Bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_Splice_Bolts_bolt_HT, LanguageStrings.LanguageReport.Description(URBrace_Splice_Bolts_bolt_HT), null);
                                break;
                            // Code 230 is the horizontal bolt spacing, DC_ before Splice_, both
                            // through ToUnitSystem().ToSmartString().
                            case 230:
                                if (IsActive((int)InputFields.URBrace_DC_Bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_DC_Bolts_spaH, URBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.URBrace_Splice_Bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_Splice_Bolts_spaH, URBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 231 is the vertical bolt spacing with the same order and
                            // formatting as code 230.
                            case 231:
                                if (IsActive((int)InputFields.URBrace_DC_Bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_DC_Bolts_spaV, URBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.URBrace_Splice_Bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_Splice_Bolts_spaV, URBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 233 maps to the Leh distances and code 232 below to the Lev
                            // ones; numerically they are in the opposite order to their
                            // column-connection counterparts 5 and 4, so a code cannot be derived
                            // from its field by arithmetic.
                            case 233:
                                if (IsActive((int)InputFields.URBrace_DC_Leh) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_DC_Leh, URBrace_DC_Leh.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.URBrace_Splice_Leh) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_Splice_Leh, URBrace_Splice_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 232 is the Lev pair, DC_ first. Trace: URBrace_DC_Lev inactive,
                            // URBrace_Splice_Lev active, so the Splice_ value is returned under
                            // its own InputFields number.
                            case 232:
                                if (IsActive((int)InputFields.URBrace_DC_Lev) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_DC_Lev, URBrace_DC_Lev.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.URBrace_Splice_Lev) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_Splice_Lev, URBrace_Splice_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 262 exists only for the DC_ family and reads URBrace_DC_Toe_L,
                            // formatted through the unit chain.
                            case 262:
                                if (IsActive((int)InputFields.URBrace_DC_Toe_L) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_DC_Toe_L, URBrace_DC_Toe_L.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 263 reads URBrace_DC_Heel_L alone, formatted the same way as
                            // Toe_L.
                            case 263:
                                if (IsActive((int)InputFields.URBrace_DC_Heel_L) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_DC_Heel_L, URBrace_DC_Heel_L.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 261 means URBrace_DC_Weld under the brace groups, returned as
                            // stored, whereas under the column and beam connection groups the same
                            // 261 means a DW_BP_welds_Weld field. This is one of the places where
                            // the pair, not the code, decides the field.
                            case 261:
                                if (IsActive((int)InputFields.URBrace_DC_Weld) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_DC_Weld, URBrace_DC_Weld, null);
                                break;
                            // Code 260 pairs two weld sizes of one DC_ family: Weld_D is tried
                            // before EndWeld_D, both converted with ToString() and passed with
                            // "/16". If both are active, EndWeld_D cannot be reached through this
                            // code.
                            case 260:
                              if (IsActive((int)InputFields.URBrace_DC_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_DC_Weld_D, URBrace_DC_Weld_D.ToString(), null, "/16");
                              if (IsActive((int)InputFields.URBrace_DC_EndWeld_D) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_DC_EndWeld_D, URBrace_DC_EndWeld_D.ToString(), null, "/16");
                              break;
                            // Code 237 pairs the DC_ end tee connector material with the Splice_
                            // material, DC_ first, both passed unformatted.
                            case 237:
                                if (IsActive((int)InputFields.URBrace_DC_EndTeeConnectorMaterial) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_DC_EndTeeConnectorMaterial, URBrace_DC_EndTeeConnectorMaterial, null);
                                if (IsActive((int)InputFields.URBrace_Splice_Material) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_Splice_Material, URBrace_Splice_Material, null);
                                break;
                            // Code 236 reads URBrace_DC_EndTeeSection only, passed as stored like
                            // other sections.
                            case 236:
                                if (IsActive((int)InputFields.URBrace_DC_EndTeeSection) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_DC_EndTeeSection, URBrace_DC_EndTeeSection, null);
                                break;
                            // Codes 200 and 203 to 208 form the Claw_ set, each with a single
                            // candidate. Code 207 returns the Claw_ angle unformatted.
                            case 207:
                                if (IsActive((int)InputFields.URBrace_Claw_Angle) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_Claw_Angle, URBrace_Claw_Angle, null);
                                break;
                            // Code 208 returns the Claw_ material as stored.
                            case 208:
                                if (IsActive((int)InputFields.URBrace_Claw_Material) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_Claw_Material, URBrace_Claw_Material, null);
                                break;
                            // Code 205 returns the Claw_ bolt as stored.
                            case 205:
                                if (IsActive((int)InputFields.URBrace_Claw_Bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_Claw_Bolts_bolt, URBrace_Claw_Bolts_bolt, null);
                                break;
                            // Code 206 returns the Claw_ bolt HT setting through
                            // LanguageReport.Description.
                            case 206:
                                if (IsActive((int)InputFields.URBrace_Claw_Bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_Claw_Bolts_bolt_HT, LanguageStrings.LanguageReport.Description(URBrace_Claw_Bolts_bolt_HT), null);
                                break;
                            // Code 200 returns the Claw_ vertical bolt spacing; the Claw_ set has
                            // no horizontal spacing code, so asking with 230 returns the DC_ or
                            // Splice_ spacing, never a Claw_ one.
                            case 200:
                                if (IsActive((int)InputFields.URBrace_Claw_Bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_Claw_Bolts_spaV, URBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 204 returns URBrace_Claw_Leh, formatted through the unit chain.
                            case 204:
                                if (IsActive((int)InputFields.URBrace_Claw_Leh) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_Claw_Leh, URBrace_Claw_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 203 returns URBrace_Claw_Lev, the counterpart of code 204.
                            case 203:
                                if (IsActive((int)InputFields.URBrace_Claw_Lev) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_Claw_Lev, URBrace_Claw_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 77 is the only Splice_-only code and reads URBrace_Splice_t
                            // through the unit chain.
                            case 77:
                                if (IsActive((int)InputFields.URBrace_Splice_t) == true)
                                    return new EditionVariableData((int)InputFields.URBrace_Splice_t, URBrace_Splice_t.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Brace codes outside the 20 listed throw. Example: Location 5 with
                            // VariableName 50 throws, since the plate thickness code belongs to
                            // the connection groups.
                            default:
                                throw new ArgumentException();
                        }
                        break;
                // Location 12 serves the URColCnx_ inputs. It accepts the 22 codes of Location 19
                // plus 260 and 261, which map to the DW_BP_welds_ fields. The code-to-field
                // pattern for the other 22 codes is the same as under Location 19, with URColCnx_
                // names.
                case 12:
                        switch (VariableName)
                        {
                            // Code 50 returns URColCnx_SP_tp, single candidate, formatted through
                            // the unit chain.
                            case 50:
                                if (IsActive((int)InputFields.URColCnx_SP_tp) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_SP_tp, URColCnx_SP_tp.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 54 returns the SP_ material or, failing that, the CA_ material,
                            // or the invalid marker if neither input is active.
                            case 54:
                                if (IsActive((int)InputFields.URColCnx_SP_Material) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_SP_Material, URColCnx_SP_Material, null);
                                if (IsActive((int)InputFields.URColCnx_CA_Material) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_Material, URColCnx_CA_Material, null);
                                break;
                            case 6:
                                if (IsActive((int)InputFields.URColCnx_SP_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_SP_BP_bolts_bolt, URColCnx_SP_BP_bolts_bolt, null);
                                if (IsActive((int)InputFields.URColCnx_CA_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_BP_bolts_bolt, URColCnx_CA_BP_bolts_bolt, null);
                                break;
                            // Codes 9 and 10 return only the SP_ BP_ HT and VertSlot settings;
                            // their CA_ counterparts are codes 7 and 8 further down.
                            case 9:
                                if (IsActive((int)InputFields.URColCnx_SP_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_SP_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(URColCnx_SP_BP_bolts_bolt_HT), null);
                                break;
                            case 10:
                                if (IsActive((int)InputFields.URColCnx_SP_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_SP_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(URColCnx_SP_BP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 2, 1, 4 and 5 again pair SP_ and CA_ BP_ spacing and edge
                            // distances, SP_ first.
                            case 2:
                                if (IsActive((int)InputFields.URColCnx_SP_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_SP_BP_bolts_spaH, URColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.URColCnx_CA_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_BP_bolts_spaH, URColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 1:
                                if (IsActive((int)InputFields.URColCnx_SP_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_SP_BP_bolts_spaV, URColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.URColCnx_CA_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_BP_bolts_spaV, URColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 4:
                                if (IsActive((int)InputFields.URColCnx_SP_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_SP_BP_Lev, URColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.URColCnx_CA_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_BP_Lev, URColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 5:
                                if (IsActive((int)InputFields.URColCnx_SP_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_SP_BP_Leh, URColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.URColCnx_CA_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_BP_Leh, URColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 84:
                                if (IsActive((int)InputFields.URColCnx_SP_a) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_SP_a, URColCnx_SP_a.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 37 picks the SP_SP_ weld size before the CA_SP_ one, using
                            // ToString() and "/16".
                            case 37:
                                if (IsActive((int)InputFields.URColCnx_SP_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_SP_SP_welds_Weld_D, URColCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                                if (IsActive((int)InputFields.URColCnx_CA_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_SP_welds_Weld_D, URColCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Code 261 here reads URColCnx_DW_BP_welds_Weld, passed as stored;
                            // under a brace Location the same code would read a DC_Weld field
                            // instead.
                            case 261:
                                if (IsActive((int)InputFields.URColCnx_DW_BP_welds_Weld) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_DW_BP_welds_Weld, URColCnx_DW_BP_welds_Weld, null);
                                break;
                            // Code 260 reads the DW_ weld size alone, converted with ToString()
                            // and passed with "/16". Unlike code 260 under the brace groups, there
                            // is no second candidate.
                            case 260:
                                if (IsActive((int)InputFields.URColCnx_DW_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_DW_BP_welds_Weld_D, URColCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Code 53 returns the CA_ angle as stored.
                            case 53:
                                if (IsActive((int)InputFields.URColCnx_CA_Angle) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_Angle, URColCnx_CA_Angle, null);
                                break;
                            // Codes 30 to 32 are the CA_ SP_ bolt settings, each single-candidate.
                            case 30:
                                if (IsActive((int)InputFields.URColCnx_CA_SP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_SP_bolts_bolt, URColCnx_CA_SP_bolts_bolt, null);
                                break;
                            case 31:
                                if (IsActive((int)InputFields.URColCnx_CA_SP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_SP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(URColCnx_CA_SP_bolts_bolt_HT), null);
                                break;
                            case 32:
                                if (IsActive((int)InputFields.URColCnx_CA_SP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_SP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(URColCnx_CA_SP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 26, 25, 28 and 29 return the CA_ SP_ spacing and edge
                            // distances, each through the unit chain.
                            case 26:
                                if (IsActive((int)InputFields.URColCnx_CA_SP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_SP_bolts_spaH, URColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 25:
                                if (IsActive((int)InputFields.URColCnx_CA_SP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_SP_bolts_spaV, URColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 28:
                                if (IsActive((int)InputFields.URColCnx_CA_SP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_SP_Lev, URColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 29:
                                if (IsActive((int)InputFields.URColCnx_CA_SP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_SP_Leh, URColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Codes 7 and 8 return the CA_ BP_ HT and VertSlot settings through
                            // LanguageReport.Description.
                            case 7:
                                if (IsActive((int)InputFields.URColCnx_CA_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(URColCnx_CA_BP_bolts_bolt_HT), null);
                                break;
                            case 8:
                                if (IsActive((int)InputFields.URColCnx_CA_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(URColCnx_CA_BP_bolts_bolt_VertSlot), null);
                                break;
                            // Code 11 returns the CA_ BP_ weld size in the ToString()/"/16" form.
                            case 11:
                                if (IsActive((int)InputFields.URColCnx_CA_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.URColCnx_CA_BP_welds_Weld_D, URColCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Any other code throws; in this group that includes the brace codes
                            // such as 234, which belong to Locations 5, 7, 9 and 10.
                            default:
                                throw new ArgumentException();
                        }
                        break;
                // Location 11 serves the URBeamCnx_ inputs with the same 24 codes and the same
                // mapping pattern as Location 12, including 260 and 261 for the DW_ fields. The
                // beam-side and column-side connections of the same corner are therefore told
                // apart only by Location.
                case 11:
                        switch (VariableName)
                        {
                            // Trace: Location 11, VariableName 50, URBeamCnx_SP_tp active, so the
                            // result carries InputFields.URBeamCnx_SP_tp; URColCnx_SP_tp is not
                            // involved even though it answers to the same code under Location 12.
                            case 50:
                                if (IsActive((int)InputFields.URBeamCnx_SP_tp) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_SP_tp, URBeamCnx_SP_tp.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 54 tries URBeamCnx_SP_Material, then URBeamCnx_CA_Material.
                            case 54:
                                if (IsActive((int)InputFields.URBeamCnx_SP_Material) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_SP_Material, URBeamCnx_SP_Material, null);
                                if (IsActive((int)InputFields.URBeamCnx_CA_Material) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_Material, URBeamCnx_CA_Material, null);
                                break;
                            // Code 6 tries the SP_ BP_ bolt first, then the CA_ BP_ bolt.
                            case 6:
                                if (IsActive((int)InputFields.URBeamCnx_SP_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_SP_BP_bolts_bolt, URBeamCnx_SP_BP_bolts_bolt, null);
                                if (IsActive((int)InputFields.URBeamCnx_CA_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_BP_bolts_bolt, URBeamCnx_CA_BP_bolts_bolt, null);
                                break;
                            case 9:
                                if (IsActive((int)InputFields.URBeamCnx_SP_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_SP_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(URBeamCnx_SP_BP_bolts_bolt_HT), null);
                                break;
                            case 10:
                                if (IsActive((int)InputFields.URBeamCnx_SP_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_SP_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(URBeamCnx_SP_BP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 2, 1, 4 and 5 return the BP_ spacing and edge distances with
                            // the SP_ candidate checked first in each.
                            case 2:
                                if (IsActive((int)InputFields.URBeamCnx_SP_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_SP_BP_bolts_spaH, URBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.URBeamCnx_CA_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_BP_bolts_spaH, URBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 1:
                                if (IsActive((int)InputFields.URBeamCnx_SP_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_SP_BP_bolts_spaV, URBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.URBeamCnx_CA_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_BP_bolts_spaV, URBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 4:
                                if (IsActive((int)InputFields.URBeamCnx_SP_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_SP_BP_Lev, URBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.URBeamCnx_CA_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_BP_Lev, URBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 5:
                                if (IsActive((int)InputFields.URBeamCnx_SP_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_SP_BP_Leh, URBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.URBeamCnx_CA_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_BP_Leh, URBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 84 returns URBeamCnx_SP_a only.
                            case 84:
                                if (IsActive((int)InputFields.URBeamCnx_SP_a) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_SP_a, URBeamCnx_SP_a.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 37 returns the SP_SP_ or CA_SP_ weld size in the
                            // ToString()/"/16" form.
                            case 37:
                                if (IsActive((int)InputFields.URBeamCnx_SP_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_SP_SP_welds_Weld_D, URBeamCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                                if (IsActive((int)InputFields.URBeamCnx_CA_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_SP_welds_Weld_D, URBeamCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Code 261 reads URBeamCnx_DW_BP_welds_Weld as stored.
                            case 261:
                                if (IsActive((int)InputFields.URBeamCnx_DW_BP_welds_Weld) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_DW_BP_welds_Weld, URBeamCnx_DW_BP_welds_Weld, null);
                                break;
                            // Code 260 reads URBeamCnx_DW_BP_welds_Weld_D in the weld-size form.
                            case 260:
                                if (IsActive((int)InputFields.URBeamCnx_DW_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_DW_BP_welds_Weld_D, URBeamCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Code 53 returns URBeamCnx_CA_Angle as stored.
                            case 53:
                                if (IsActive((int)InputFields.URBeamCnx_CA_Angle) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_Angle, URBeamCnx_CA_Angle, null);
                                break;
                            // Codes 30 to 32 return the CA_ SP_ bolt, HT text and VertSlot text.
                            case 30:
                                if (IsActive((int)InputFields.URBeamCnx_CA_SP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_SP_bolts_bolt, URBeamCnx_CA_SP_bolts_bolt, null);
                                break;
                            case 31:
                                if (IsActive((int)InputFields.URBeamCnx_CA_SP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_SP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(URBeamCnx_CA_SP_bolts_bolt_HT), null);
                                break;
                            case 32:
                                if (IsActive((int)InputFields.URBeamCnx_CA_SP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_SP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(URBeamCnx_CA_SP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 26, 25, 28 and 29 return the CA_ SP_ spacing and edge
                            // distances through the unit chain.
                            case 26:
                                if (IsActive((int)InputFields.URBeamCnx_CA_SP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_SP_bolts_spaH, URBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 25:
                                if (IsActive((int)InputFields.URBeamCnx_CA_SP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_SP_bolts_spaV, URBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 28:
                                if (IsActive((int)InputFields.URBeamCnx_CA_SP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_SP_Lev, URBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 29:
                                if (IsActive((int)InputFields.URBeamCnx_CA_SP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_SP_Leh, URBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Codes 7, 8 and 11 cover the CA_ BP_ HT, VertSlot and weld size.
                            case 7:
                                if (IsActive((int)InputFields.URBeamCnx_CA_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(URBeamCnx_CA_BP_bolts_bolt_HT), null);
                                break;
                            case 8:
                                if (IsActive((int)InputFields.URBeamCnx_CA_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(URBeamCnx_CA_BP_bolts_bolt_VertSlot), null);
                                break;
                            case 11:
                                if (IsActive((int)InputFields.URBeamCnx_CA_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.URBeamCnx_CA_BP_welds_Weld_D, URBeamCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Unmapped codes throw under Location 11 just as under Location 12.
                            default:
                                throw new ArgumentException();
                        }
                        break;
                // Location 7 serves the ULBrace_ inputs with the same 20 codes and pairings as
                // Location 5.
                case 7:
                        switch (VariableName)
                        {
                            // Code 234 returns ULBrace_DC_Bolts_bolt if active, else
                            // ULBrace_Splice_Bolts_bolt if active, else the invalid marker.
                            case 234:
                                if (IsActive((int)InputFields.ULBrace_DC_Bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_DC_Bolts_bolt, ULBrace_DC_Bolts_bolt, null);
                                if (IsActive((int)InputFields.ULBrace_Splice_Bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_Splice_Bolts_bolt, ULBrace_Splice_Bolts_bolt, null);
                                break;
                            // Code 235 returns the DC_ or Splice_ bolt HT as text from
                            // LanguageReport.Description.
                            case 235:
                                if (IsActive((int)InputFields.ULBrace_DC_Bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_DC_Bolts_bolt_HT, LanguageStrings.LanguageReport.Description(ULBrace_DC_Bolts_bolt_HT), null);
                                if (IsActive((int)InputFields.ULBrace_Splice_Bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_Splice_Bolts_bolt_HT, LanguageStrings.LanguageReport.Description(ULBrace_Splice_Bolts_bolt_HT), null);
                                break;
                            // Codes 230, 231, 233 and 232 return the DC_ or Splice_ spacing and
                            // edge distances, DC_ first, through the unit chain.
                            case 230:
                                if (IsActive((int)InputFields.ULBrace_DC_Bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_DC_Bolts_spaH, ULBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.ULBrace_Splice_Bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_Splice_Bolts_spaH, ULBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 231:
                                if (IsActive((int)InputFields.ULBrace_DC_Bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_DC_Bolts_spaV, ULBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.ULBrace_Splice_Bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_Splice_Bolts_spaV, ULBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 233:
                                if (IsActive((int)InputFields.ULBrace_DC_Leh) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_DC_Leh, ULBrace_DC_Leh.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.ULBrace_Splice_Leh) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_Splice_Leh, ULBrace_Splice_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 232:
                                if (IsActive((int)InputFields.ULBrace_DC_Lev) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_DC_Lev, ULBrace_DC_Lev.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.ULBrace_Splice_Lev) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_Splice_Lev, ULBrace_Splice_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Codes 262 and 263 return the DC_ Toe_L and Heel_L lengths, each
                            // single-candidate.
                            case 262:
                                if (IsActive((int)InputFields.ULBrace_DC_Toe_L) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_DC_Toe_L, ULBrace_DC_Toe_L.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 263:
                                if (IsActive((int)InputFields.ULBrace_DC_Heel_L) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_DC_Heel_L, ULBrace_DC_Heel_L.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 261 returns ULBrace_DC_Weld as stored.
                            case 261:
                                if (IsActive((int)InputFields.ULBrace_DC_Weld) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_DC_Weld, ULBrace_DC_Weld, null);
                                break;
                            // Code 260 returns ULBrace_DC_Weld_D, or ULBrace_DC_EndWeld_D when
                            // Weld_D is inactive.
                            case 260:
                              if (IsActive((int)InputFields.ULBrace_DC_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_DC_Weld_D, ULBrace_DC_Weld_D.ToString(), null, "/16");
                              if (IsActive((int)InputFields.ULBrace_DC_EndWeld_D) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_DC_EndWeld_D, ULBrace_DC_EndWeld_D.ToString(), null, "/16");
                              break;
                            // Code 237 returns the DC_ end tee connector material, or the Splice_
                            // material when the former is inactive.
                            case 237:
                                if (IsActive((int)InputFields.ULBrace_DC_EndTeeConnectorMaterial) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_DC_EndTeeConnectorMaterial, ULBrace_DC_EndTeeConnectorMaterial, null);
                                if (IsActive((int)InputFields.ULBrace_Splice_Material) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_Splice_Material, ULBrace_Splice_Material, null);
                                break;
                            // Code 236 returns ULBrace_DC_EndTeeSection as stored.
                            case 236:
                                if (IsActive((int)InputFields.ULBrace_DC_EndTeeSection) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_DC_EndTeeSection, ULBrace_DC_EndTeeSection, null);
                                break;
                            // Codes 207, 208, 205, 206, 200, 204 and 203 return the Claw_ angle,
                            // material, bolt, HT text, vertical spacing and the two edge
                            // distances, each single-candidate.
                            case 207:
                                if (IsActive((int)InputFields.ULBrace_Claw_Angle) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_Claw_Angle, ULBrace_Claw_Angle, null);
                                break;
                            case 208:
                                if (IsActive((int)InputFields.ULBrace_Claw_Material) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_Claw_Material, ULBrace_Claw_Material, null);
                                break;
                            case 205:
                                if (IsActive((int)InputFields.ULBrace_Claw_Bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_Claw_Bolts_bolt, ULBrace_Claw_Bolts_bolt, null);
                                break;
                            case 206:
                                if (IsActive((int)InputFields.ULBrace_Claw_Bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_Claw_Bolts_bolt_HT, LanguageStrings.LanguageReport.Description(ULBrace_Claw_Bolts_bolt_HT), null);
                                break;
                            case 200:
                                if (IsActive((int)InputFields.ULBrace_Claw_Bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_Claw_Bolts_spaV, ULBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 204:
                                if (IsActive((int)InputFields.ULBrace_Claw_Leh) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_Claw_Leh, ULBrace_Claw_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 203:
                                if (IsActive((int)InputFields.ULBrace_Claw_Lev) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_Claw_Lev, ULBrace_Claw_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 77 returns ULBrace_Splice_t through the unit chain.
                            case 77:
                                if (IsActive((int)InputFields.ULBrace_Splice_t) == true)
                                    return new EditionVariableData((int)InputFields.ULBrace_Splice_t, ULBrace_Splice_t.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Brace codes outside the set throw under Location 7 as under Location
                            // 5.
                            default:
                                throw new ArgumentException();
                        }
                        break;
                // Location 14 serves the ULColCnx_ inputs with the 24-code layout of Location 12,
                // including 260 and 261.
                case 14:
                        switch (VariableName)
                        {
                            // Code 50 returns ULColCnx_SP_tp only.
                            case 50:
                                if (IsActive((int)InputFields.ULColCnx_SP_tp) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_SP_tp, ULColCnx_SP_tp.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 54 returns the SP_ material, else the CA_ material.
                            case 54:
                                if (IsActive((int)InputFields.ULColCnx_SP_Material) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_SP_Material, ULColCnx_SP_Material, null);
                                if (IsActive((int)InputFields.ULColCnx_CA_Material) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_Material, ULColCnx_CA_Material, null);
                                break;
                            // Code 6 returns the SP_ BP_ bolt, else the CA_ BP_ bolt.
                            case 6:
                                if (IsActive((int)InputFields.ULColCnx_SP_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_SP_BP_bolts_bolt, ULColCnx_SP_BP_bolts_bolt, null);
                                if (IsActive((int)InputFields.ULColCnx_CA_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_BP_bolts_bolt, ULColCnx_CA_BP_bolts_bolt, null);
                                break;
                            // Codes 9 and 10 return the SP_ BP_ HT and VertSlot text.
                            case 9:
                                if (IsActive((int)InputFields.ULColCnx_SP_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_SP_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(ULColCnx_SP_BP_bolts_bolt_HT), null);
                                break;
                            case 10:
                                if (IsActive((int)InputFields.ULColCnx_SP_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_SP_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(ULColCnx_SP_BP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 2, 1, 4 and 5 return the BP_ spacing and edge distances, SP_
                            // first.
                            case 2:
                                if (IsActive((int)InputFields.ULColCnx_SP_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_SP_BP_bolts_spaH, ULColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.ULColCnx_CA_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_BP_bolts_spaH, ULColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 1:
                                if (IsActive((int)InputFields.ULColCnx_SP_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_SP_BP_bolts_spaV, ULColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.ULColCnx_CA_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_BP_bolts_spaV, ULColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 4:
                                if (IsActive((int)InputFields.ULColCnx_SP_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_SP_BP_Lev, ULColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.ULColCnx_CA_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_BP_Lev, ULColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 5:
                                if (IsActive((int)InputFields.ULColCnx_SP_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_SP_BP_Leh, ULColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.ULColCnx_CA_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_BP_Leh, ULColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 84 returns ULColCnx_SP_a.
                            case 84:
                                if (IsActive((int)InputFields.ULColCnx_SP_a) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_SP_a, ULColCnx_SP_a.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 37 returns the SP_SP_ weld size, else the CA_SP_ weld size.
                            case 37:
                                if (IsActive((int)InputFields.ULColCnx_SP_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_SP_SP_welds_Weld_D, ULColCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                                if (IsActive((int)InputFields.ULColCnx_CA_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_SP_welds_Weld_D, ULColCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Codes 261 and 260 return the DW_ weld setting as stored and the DW_
                            // weld size in the ToString()/"/16" form.
                            case 261:
                                if (IsActive((int)InputFields.ULColCnx_DW_BP_welds_Weld) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_DW_BP_welds_Weld, ULColCnx_DW_BP_welds_Weld, null);
                                break;
                            case 260:
                                if (IsActive((int)InputFields.ULColCnx_DW_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_DW_BP_welds_Weld_D, ULColCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Code 53 returns ULColCnx_CA_Angle.
                            case 53:
                                if (IsActive((int)InputFields.ULColCnx_CA_Angle) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_Angle, ULColCnx_CA_Angle, null);
                                break;
                            // Codes 30 to 32 return the CA_ SP_ bolt settings.
                            case 30:
                                if (IsActive((int)InputFields.ULColCnx_CA_SP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_SP_bolts_bolt, ULColCnx_CA_SP_bolts_bolt, null);
                                break;
                            case 31:
                                if (IsActive((int)InputFields.ULColCnx_CA_SP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_SP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(ULColCnx_CA_SP_bolts_bolt_HT), null);
                                break;
                            case 32:
                                if (IsActive((int)InputFields.ULColCnx_CA_SP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_SP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(ULColCnx_CA_SP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 26, 25, 28 and 29 return the CA_ SP_ spacing and edge
                            // distances.
                            case 26:
                                if (IsActive((int)InputFields.ULColCnx_CA_SP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_SP_bolts_spaH, ULColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 25:
                                if (IsActive((int)InputFields.ULColCnx_CA_SP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_SP_bolts_spaV, ULColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 28:
                                if (IsActive((int)InputFields.ULColCnx_CA_SP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_SP_Lev, ULColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 29:
                                if (IsActive((int)InputFields.ULColCnx_CA_SP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_SP_Leh, ULColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Codes 7, 8 and 11 return the CA_ BP_ HT text, VertSlot text and weld
                            // size.
                            case 7:
                                if (IsActive((int)InputFields.ULColCnx_CA_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(ULColCnx_CA_BP_bolts_bolt_HT), null);
                                break;
                            case 8:
                                if (IsActive((int)InputFields.ULColCnx_CA_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(ULColCnx_CA_BP_bolts_bolt_VertSlot), null);
                                break;
                            case 11:
                                if (IsActive((int)InputFields.ULColCnx_CA_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.ULColCnx_CA_BP_welds_Weld_D, ULColCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Unmapped codes throw under Location 14.
                            default:
                                throw new ArgumentException();
                        }
                        break;
                // Location 13 serves the ULBeamCnx_ inputs with the same 24-code layout as
                // Locations 11, 12 and 14.
                case 13:
                        switch (VariableName)
                        {
                            // Code 50 returns ULBeamCnx_SP_tp.
                            case 50:
                                if (IsActive((int)InputFields.ULBeamCnx_SP_tp) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_SP_tp, ULBeamCnx_SP_tp.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 54 returns the SP_ material, else the CA_ material.
                            case 54:
                                if (IsActive((int)InputFields.ULBeamCnx_SP_Material) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_SP_Material, ULBeamCnx_SP_Material, null);
                                if (IsActive((int)InputFields.ULBeamCnx_CA_Material) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_Material, ULBeamCnx_CA_Material, null);
                                break;
                            // Code 6 returns the SP_ BP_ bolt, else the CA_ BP_ bolt.
                            case 6:
                                if (IsActive((int)InputFields.ULBeamCnx_SP_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_SP_BP_bolts_bolt, ULBeamCnx_SP_BP_bolts_bolt, null);
                                if (IsActive((int)InputFields.ULBeamCnx_CA_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_BP_bolts_bolt, ULBeamCnx_CA_BP_bolts_bolt, null);
                                break;
                            // Codes 9 and 10 return the SP_ BP_ HT and VertSlot text only.
                            case 9:
                                if (IsActive((int)InputFields.ULBeamCnx_SP_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_SP_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(ULBeamCnx_SP_BP_bolts_bolt_HT), null);
                                break;
                            case 10:
                                if (IsActive((int)InputFields.ULBeamCnx_SP_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_SP_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(ULBeamCnx_SP_BP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 2, 1, 4 and 5 return the BP_ spacing and edge distances, SP_
                            // first.
                            case 2:
                                if (IsActive((int)InputFields.ULBeamCnx_SP_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_SP_BP_bolts_spaH, ULBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.ULBeamCnx_CA_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_BP_bolts_spaH, ULBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 1:
                                if (IsActive((int)InputFields.ULBeamCnx_SP_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_SP_BP_bolts_spaV, ULBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.ULBeamCnx_CA_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_BP_bolts_spaV, ULBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 4:
                                if (IsActive((int)InputFields.ULBeamCnx_SP_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_SP_BP_Lev, ULBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.ULBeamCnx_CA_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_BP_Lev, ULBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 5:
                                if (IsActive((int)InputFields.ULBeamCnx_SP_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_SP_BP_Leh, ULBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.ULBeamCnx_CA_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_BP_Leh, ULBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 84 returns ULBeamCnx_SP_a.
                            case 84:
                                if (IsActive((int)InputFields.ULBeamCnx_SP_a) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_SP_a, ULBeamCnx_SP_a.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 37 returns one of the two SP_ weld sizes, SP_SP_ first.
                            case 37:
                                if (IsActive((int)InputFields.ULBeamCnx_SP_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_SP_SP_welds_Weld_D, ULBeamCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                                if (IsActive((int)InputFields.ULBeamCnx_CA_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_SP_welds_Weld_D, ULBeamCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Code 261 returns ULBeamCnx_DW_BP_welds_Weld as stored.
                            case 261:
                                if (IsActive((int)InputFields.ULBeamCnx_DW_BP_welds_Weld) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_DW_BP_welds_Weld, ULBeamCnx_DW_BP_welds_Weld, null);
                                break;
                            // Code 260 returns ULBeamCnx_DW_BP_welds_Weld_D with "/16".
                            case 260:
                                if (IsActive((int)InputFields.ULBeamCnx_DW_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_DW_BP_welds_Weld_D, ULBeamCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Code 53 returns ULBeamCnx_CA_Angle.
                            case 53:
                                if (IsActive((int)InputFields.ULBeamCnx_CA_Angle) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_Angle, ULBeamCnx_CA_Angle, null);
                                break;
                            // Codes 30 to 32 return the CA_ SP_ bolt settings.
                            case 30:
                                if (IsActive((int)InputFields.ULBeamCnx_CA_SP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_SP_bolts_bolt, ULBeamCnx_CA_SP_bolts_bolt, null);
                                break;
                            case 31:
                                if (IsActive((int)InputFields.ULBeamCnx_CA_SP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_SP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(ULBeamCnx_CA_SP_bolts_bolt_HT), null);
                                break;
                            case 32:
                                if (IsActive((int)InputFields.ULBeamCnx_CA_SP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_SP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(ULBeamCnx_CA_SP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 26, 25, 28 and 29 return the CA_ SP_ spacing and edge
                            // distances.
                            case 26:
                                if (IsActive((int)InputFields.ULBeamCnx_CA_SP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_SP_bolts_spaH, ULBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 25:
                                if (IsActive((int)InputFields.ULBeamCnx_CA_SP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_SP_bolts_spaV, ULBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 28:
                                if (IsActive((int)InputFields.ULBeamCnx_CA_SP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_SP_Lev, ULBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 29:
                                if (IsActive((int)InputFields.ULBeamCnx_CA_SP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_SP_Leh, ULBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Codes 7, 8 and 11 cover the CA_ BP_ HT, VertSlot and weld size.
                            case 7:
                                if (IsActive((int)InputFields.ULBeamCnx_CA_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(ULBeamCnx_CA_BP_bolts_bolt_HT), null);
                                break;
                            case 8:
                                if (IsActive((int)InputFields.ULBeamCnx_CA_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(ULBeamCnx_CA_BP_bolts_bolt_VertSlot), null);
                                break;
                            case 11:
                                if (IsActive((int)InputFields.ULBeamCnx_CA_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.ULBeamCnx_CA_BP_welds_Weld_D, ULBeamCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Unmapped codes throw under Location 13.
                            default:
                                throw new ArgumentException();
                        }
                        break;
                // Location 9 serves the LLBrace_ inputs with the 20-code brace layout of Locations
                // 5 and 7.
                case 9:
                        switch (VariableName)
                        {
                            // Code 234 returns the DC_ bolt, else the Splice_ bolt.
                            case 234:
                                if (IsActive((int)InputFields.LLBrace_DC_Bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_DC_Bolts_bolt, LLBrace_DC_Bolts_bolt, null);
                                if (IsActive((int)InputFields.LLBrace_Splice_Bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_Splice_Bolts_bolt, LLBrace_Splice_Bolts_bolt, null);
                                break;
                            // Code 235 returns the DC_ or Splice_ bolt HT text.
                            case 235:
                                if (IsActive((int)InputFields.LLBrace_DC_Bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_DC_Bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LLBrace_DC_Bolts_bolt_HT), null);
                                if (IsActive((int)InputFields.LLBrace_Splice_Bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_Splice_Bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LLBrace_Splice_Bolts_bolt_HT), null);
                                break;
                            // Codes 230, 231, 233 and 232 return the DC_ or Splice_ spacing and
                            // edge distances, DC_ first.
                            case 230:
                                if (IsActive((int)InputFields.LLBrace_DC_Bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_DC_Bolts_spaH, LLBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LLBrace_Splice_Bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_Splice_Bolts_spaH, LLBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 231:
                                if (IsActive((int)InputFields.LLBrace_DC_Bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_DC_Bolts_spaV, LLBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LLBrace_Splice_Bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_Splice_Bolts_spaV, LLBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 233:
                                if (IsActive((int)InputFields.LLBrace_DC_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_DC_Leh, LLBrace_DC_Leh.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LLBrace_Splice_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_Splice_Leh, LLBrace_Splice_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 232:
                                if (IsActive((int)InputFields.LLBrace_DC_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_DC_Lev, LLBrace_DC_Lev.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LLBrace_Splice_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_Splice_Lev, LLBrace_Splice_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Codes 262 and 263 return LLBrace_DC_Toe_L and LLBrace_DC_Heel_L.
                            case 262:
                                if (IsActive((int)InputFields.LLBrace_DC_Toe_L) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_DC_Toe_L, LLBrace_DC_Toe_L.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 263:
                                if (IsActive((int)InputFields.LLBrace_DC_Heel_L) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_DC_Heel_L, LLBrace_DC_Heel_L.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 261 returns LLBrace_DC_Weld as stored.
                            case 261:
                                if (IsActive((int)InputFields.LLBrace_DC_Weld) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_DC_Weld, LLBrace_DC_Weld, null);
                                break;
                            // Code 260 returns LLBrace_DC_Weld_D, else LLBrace_DC_EndWeld_D.
                            case 260:
                              if (IsActive((int)InputFields.LLBrace_DC_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_DC_Weld_D, LLBrace_DC_Weld_D.ToString(), null, "/16");
                              if (IsActive((int)InputFields.LLBrace_DC_EndWeld_D) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_DC_EndWeld_D, LLBrace_DC_EndWeld_D.ToString(), null, "/16");
                              break;
                            // Code 237 returns the DC_ end tee connector material, else the
                            // Splice_ material.
                            case 237:
                                if (IsActive((int)InputFields.LLBrace_DC_EndTeeConnectorMaterial) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_DC_EndTeeConnectorMaterial, LLBrace_DC_EndTeeConnectorMaterial, null);
                                if (IsActive((int)InputFields.LLBrace_Splice_Material) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_Splice_Material, LLBrace_Splice_Material, null);
                                break;
                            // Code 236 returns LLBrace_DC_EndTeeSection.
                            case 236:
                                if (IsActive((int)InputFields.LLBrace_DC_EndTeeSection) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_DC_EndTeeSection, LLBrace_DC_EndTeeSection, null);
                                break;
                            // Codes 207, 208, 205, 206, 200, 204 and 203 return the Claw_ inputs,
                            // each single-candidate.
                            case 207:
                                if (IsActive((int)InputFields.LLBrace_Claw_Angle) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_Claw_Angle, LLBrace_Claw_Angle, null);
                                break;
                            case 208:
                                if (IsActive((int)InputFields.LLBrace_Claw_Material) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_Claw_Material, LLBrace_Claw_Material, null);
                                break;
                            case 205:
                                if (IsActive((int)InputFields.LLBrace_Claw_Bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_Claw_Bolts_bolt, LLBrace_Claw_Bolts_bolt, null);
                                break;
                            case 206:
                                if (IsActive((int)InputFields.LLBrace_Claw_Bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_Claw_Bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LLBrace_Claw_Bolts_bolt_HT), null);
                                break;
                            case 200:
                                if (IsActive((int)InputFields.LLBrace_Claw_Bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_Claw_Bolts_spaV, LLBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 204:
                                if (IsActive((int)InputFields.LLBrace_Claw_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_Claw_Leh, LLBrace_Claw_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 203:
                                if (IsActive((int)InputFields.LLBrace_Claw_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_Claw_Lev, LLBrace_Claw_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 77 returns LLBrace_Splice_t.
                            case 77:
                                if (IsActive((int)InputFields.LLBrace_Splice_t) == true)
                                    return new EditionVariableData((int)InputFields.LLBrace_Splice_t, LLBrace_Splice_t.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Brace codes outside the set throw under Location 9.
                            default:
                                throw new ArgumentException();
                        }
                        break;
                // Location 16 serves the LLColCnx_ inputs with the 24-code layout that includes
                // 260 and 261.
                case 16:
                        switch (VariableName)
                        {
                            // Code 50 returns LLColCnx_SP_tp.
                            case 50:
                                if (IsActive((int)InputFields.LLColCnx_SP_tp) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_SP_tp, LLColCnx_SP_tp.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 54 returns the SP_ material, else the CA_ material.
                            case 54:
                                if (IsActive((int)InputFields.LLColCnx_SP_Material) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_SP_Material, LLColCnx_SP_Material, null);
                                if (IsActive((int)InputFields.LLColCnx_CA_Material) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_Material, LLColCnx_CA_Material, null);
                                break;
                            // Code 6 returns the SP_ BP_ bolt, else the CA_ BP_ bolt.
                            case 6:
                                if (IsActive((int)InputFields.LLColCnx_SP_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_SP_BP_bolts_bolt, LLColCnx_SP_BP_bolts_bolt, null);
                                if (IsActive((int)InputFields.LLColCnx_CA_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_BP_bolts_bolt, LLColCnx_CA_BP_bolts_bolt, null);
                                break;
                            // Codes 9 and 10 return the SP_ BP_ HT and VertSlot text.
                            case 9:
                                if (IsActive((int)InputFields.LLColCnx_SP_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_SP_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LLColCnx_SP_BP_bolts_bolt_HT), null);
                                break;
                            case 10:
                                if (IsActive((int)InputFields.LLColCnx_SP_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_SP_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(LLColCnx_SP_BP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 2, 1, 4 and 5 return the BP_ spacing and edge distances, SP_
                            // first.
                            case 2:
                                if (IsActive((int)InputFields.LLColCnx_SP_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_SP_BP_bolts_spaH, LLColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LLColCnx_CA_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_BP_bolts_spaH, LLColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 1:
                                if (IsActive((int)InputFields.LLColCnx_SP_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_SP_BP_bolts_spaV, LLColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LLColCnx_CA_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_BP_bolts_spaV, LLColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 4:
                                if (IsActive((int)InputFields.LLColCnx_SP_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_SP_BP_Lev, LLColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LLColCnx_CA_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_BP_Lev, LLColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 5:
                                if (IsActive((int)InputFields.LLColCnx_SP_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_SP_BP_Leh, LLColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LLColCnx_CA_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_BP_Leh, LLColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 84 returns LLColCnx_SP_a.
                            case 84:
                                if (IsActive((int)InputFields.LLColCnx_SP_a) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_SP_a, LLColCnx_SP_a.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 37 returns the SP_SP_ weld size, else the CA_SP_ one.
                            case 37:
                                if (IsActive((int)InputFields.LLColCnx_SP_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_SP_SP_welds_Weld_D, LLColCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                                if (IsActive((int)InputFields.LLColCnx_CA_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_SP_welds_Weld_D, LLColCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Codes 261 and 260 return the LLColCnx_ DW_ weld setting and weld
                            // size.
                            case 261:
                                if (IsActive((int)InputFields.LLColCnx_DW_BP_welds_Weld) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_DW_BP_welds_Weld, LLColCnx_DW_BP_welds_Weld, null);
                                break;
                            case 260:
                                if (IsActive((int)InputFields.LLColCnx_DW_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_DW_BP_welds_Weld_D, LLColCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Code 53 returns LLColCnx_CA_Angle.
                            case 53:
                                if (IsActive((int)InputFields.LLColCnx_CA_Angle) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_Angle, LLColCnx_CA_Angle, null);
                                break;
                            // Codes 30 to 32 return the CA_ SP_ bolt settings.
                            case 30:
                                if (IsActive((int)InputFields.LLColCnx_CA_SP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_SP_bolts_bolt, LLColCnx_CA_SP_bolts_bolt, null);
                                break;
                            case 31:
                                if (IsActive((int)InputFields.LLColCnx_CA_SP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_SP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LLColCnx_CA_SP_bolts_bolt_HT), null);
                                break;
                            case 32:
                                if (IsActive((int)InputFields.LLColCnx_CA_SP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_SP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(LLColCnx_CA_SP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 26, 25, 28 and 29 return the CA_ SP_ spacing and edge
                            // distances.
                            case 26:
                                if (IsActive((int)InputFields.LLColCnx_CA_SP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_SP_bolts_spaH, LLColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 25:
                                if (IsActive((int)InputFields.LLColCnx_CA_SP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_SP_bolts_spaV, LLColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 28:
                                if (IsActive((int)InputFields.LLColCnx_CA_SP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_SP_Lev, LLColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 29:
                                if (IsActive((int)InputFields.LLColCnx_CA_SP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_SP_Leh, LLColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Codes 7, 8 and 11 cover the CA_ BP_ HT, VertSlot and weld size.
                            case 7:
                                if (IsActive((int)InputFields.LLColCnx_CA_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LLColCnx_CA_BP_bolts_bolt_HT), null);
                                break;
                            case 8:
                                if (IsActive((int)InputFields.LLColCnx_CA_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(LLColCnx_CA_BP_bolts_bolt_VertSlot), null);
                                break;
                            case 11:
                                if (IsActive((int)InputFields.LLColCnx_CA_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LLColCnx_CA_BP_welds_Weld_D, LLColCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Unmapped codes throw under Location 16.
                            default:
                                throw new ArgumentException();
                        }
                        break;
                // Location 15 serves the LLBeamCnx_ inputs with the same 24-code layout.
                case 15:
                        switch (VariableName)
                        {
                            // Code 50 returns LLBeamCnx_SP_tp.
                            case 50:
                                if (IsActive((int)InputFields.LLBeamCnx_SP_tp) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_SP_tp, LLBeamCnx_SP_tp.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 54 returns the SP_ material, else the CA_ material.
                            case 54:
                                if (IsActive((int)InputFields.LLBeamCnx_SP_Material) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_SP_Material, LLBeamCnx_SP_Material, null);
                                if (IsActive((int)InputFields.LLBeamCnx_CA_Material) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_Material, LLBeamCnx_CA_Material, null);
                                break;
                            // Code 6 returns the SP_ BP_ bolt, else the CA_ BP_ bolt.
                            case 6:
                                if (IsActive((int)InputFields.LLBeamCnx_SP_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_SP_BP_bolts_bolt, LLBeamCnx_SP_BP_bolts_bolt, null);
                                if (IsActive((int)InputFields.LLBeamCnx_CA_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_BP_bolts_bolt, LLBeamCnx_CA_BP_bolts_bolt, null);
                                break;
                            // Codes 9 and 10 return the SP_ BP_ HT and VertSlot text.
                            case 9:
                                if (IsActive((int)InputFields.LLBeamCnx_SP_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_SP_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LLBeamCnx_SP_BP_bolts_bolt_HT), null);
                                break;
                            case 10:
                                if (IsActive((int)InputFields.LLBeamCnx_SP_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_SP_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(LLBeamCnx_SP_BP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 2, 1, 4 and 5 return the BP_ spacing and edge distances.
                            case 2:
                                if (IsActive((int)InputFields.LLBeamCnx_SP_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_SP_BP_bolts_spaH, LLBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LLBeamCnx_CA_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_BP_bolts_spaH, LLBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 1:
                                if (IsActive((int)InputFields.LLBeamCnx_SP_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_SP_BP_bolts_spaV, LLBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LLBeamCnx_CA_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_BP_bolts_spaV, LLBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 4:
                                if (IsActive((int)InputFields.LLBeamCnx_SP_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_SP_BP_Lev, LLBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LLBeamCnx_CA_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_BP_Lev, LLBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 5:
                                if (IsActive((int)InputFields.LLBeamCnx_SP_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_SP_BP_Leh, LLBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LLBeamCnx_CA_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_BP_Leh, LLBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 84 returns LLBeamCnx_SP_a.
                            case 84:
                                if (IsActive((int)InputFields.LLBeamCnx_SP_a) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_SP_a, LLBeamCnx_SP_a.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 37 returns one of the two SP_ weld sizes.
                            case 37:
                                if (IsActive((int)InputFields.LLBeamCnx_SP_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_SP_SP_welds_Weld_D, LLBeamCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                                if (IsActive((int)InputFields.LLBeamCnx_CA_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_SP_welds_Weld_D, LLBeamCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Codes 261 and 260 return the LLBeamCnx_ DW_ weld setting and weld
                            // size.
                            case 261:
                                if (IsActive((int)InputFields.LLBeamCnx_DW_BP_welds_Weld) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_DW_BP_welds_Weld, LLBeamCnx_DW_BP_welds_Weld, null);
                                break;
                            case 260:
                                if (IsActive((int)InputFields.LLBeamCnx_DW_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_DW_BP_welds_Weld_D, LLBeamCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Code 53 returns LLBeamCnx_CA_Angle.
                            case 53:
                                if (IsActive((int)InputFields.LLBeamCnx_CA_Angle) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_Angle, LLBeamCnx_CA_Angle, null);
                                break;
                            // Codes 30 to 32 return the CA_ SP_ bolt settings.
                            case 30:
                                if (IsActive((int)InputFields.LLBeamCnx_CA_SP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_SP_bolts_bolt, LLBeamCnx_CA_SP_bolts_bolt, null);
                                break;
                            case 31:
                                if (IsActive((int)InputFields.LLBeamCnx_CA_SP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_SP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LLBeamCnx_CA_SP_bolts_bolt_HT), null);
                                break;
                            case 32:
                                if (IsActive((int)InputFields.LLBeamCnx_CA_SP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_SP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(LLBeamCnx_CA_SP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 26, 25, 28 and 29 return the CA_ SP_ spacing and edge
                            // distances.
                            case 26:
                                if (IsActive((int)InputFields.LLBeamCnx_CA_SP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_SP_bolts_spaH, LLBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 25:
                                if (IsActive((int)InputFields.LLBeamCnx_CA_SP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_SP_bolts_spaV, LLBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 28:
                                if (IsActive((int)InputFields.LLBeamCnx_CA_SP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_SP_Lev, LLBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 29:
                                if (IsActive((int)InputFields.LLBeamCnx_CA_SP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_SP_Leh, LLBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Codes 7, 8 and 11 cover the CA_ BP_ HT, VertSlot and weld size.
                            case 7:
                                if (IsActive((int)InputFields.LLBeamCnx_CA_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LLBeamCnx_CA_BP_bolts_bolt_HT), null);
                                break;
                            case 8:
                                if (IsActive((int)InputFields.LLBeamCnx_CA_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(LLBeamCnx_CA_BP_bolts_bolt_VertSlot), null);
                                break;
                            case 11:
                                if (IsActive((int)InputFields.LLBeamCnx_CA_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LLBeamCnx_CA_BP_welds_Weld_D, LLBeamCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Unmapped codes throw under Location 15.
                            default:
                                throw new ArgumentException();
                        }
                        break;
                // Location 10 serves the LRBrace_ inputs, the fourth group with the 20-code brace
                // layout.
                case 10:
                        switch (VariableName)
                        {
                            // Code 234 returns the DC_ bolt, else the Splice_ bolt.
                            case 234:
                                if (IsActive((int)InputFields.LRBrace_DC_Bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_DC_Bolts_bolt, LRBrace_DC_Bolts_bolt, null);
                                if (IsActive((int)InputFields.LRBrace_Splice_Bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_Splice_Bolts_bolt, LRBrace_Splice_Bolts_bolt, null);
                                break;
                            // Code 235 returns the DC_ or Splice_ bolt HT text.
                            case 235:
                                if (IsActive((int)InputFields.LRBrace_DC_Bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_DC_Bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LRBrace_DC_Bolts_bolt_HT), null);
                                if (IsActive((int)InputFields.LRBrace_Splice_Bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_Splice_Bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LRBrace_Splice_Bolts_bolt_HT), null);
                                break;
                            // Codes 230, 231, 233 and 232 return the DC_ or Splice_ spacing and
                            // edge distances.
                            case 230:
                                if (IsActive((int)InputFields.LRBrace_DC_Bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_DC_Bolts_spaH, LRBrace_DC_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LRBrace_Splice_Bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_Splice_Bolts_spaH, LRBrace_Splice_Bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 231:
                                if (IsActive((int)InputFields.LRBrace_DC_Bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_DC_Bolts_spaV, LRBrace_DC_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LRBrace_Splice_Bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_Splice_Bolts_spaV, LRBrace_Splice_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 233:
                                if (IsActive((int)InputFields.LRBrace_DC_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_DC_Leh, LRBrace_DC_Leh.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LRBrace_Splice_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_Splice_Leh, LRBrace_Splice_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 232:
                                if (IsActive((int)InputFields.LRBrace_DC_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_DC_Lev, LRBrace_DC_Lev.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LRBrace_Splice_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_Splice_Lev, LRBrace_Splice_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Codes 262 and 263 return LRBrace_DC_Toe_L and LRBrace_DC_Heel_L.
                            case 262:
                                if (IsActive((int)InputFields.LRBrace_DC_Toe_L) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_DC_Toe_L, LRBrace_DC_Toe_L.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 263:
                                if (IsActive((int)InputFields.LRBrace_DC_Heel_L) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_DC_Heel_L, LRBrace_DC_Heel_L.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 261 returns LRBrace_DC_Weld as stored.
                            case 261:
                                if (IsActive((int)InputFields.LRBrace_DC_Weld) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_DC_Weld, LRBrace_DC_Weld, null);
                                break;
                            // Code 260 returns LRBrace_DC_Weld_D, else LRBrace_DC_EndWeld_D.
                            case 260:
                              if (IsActive((int)InputFields.LRBrace_DC_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_DC_Weld_D, LRBrace_DC_Weld_D.ToString(), null, "/16");
                              if (IsActive((int)InputFields.LRBrace_DC_EndWeld_D) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_DC_EndWeld_D, LRBrace_DC_EndWeld_D.ToString(), null, "/16");
                              break;
                            // Code 237 returns the DC_ end tee connector material, else the
                            // Splice_ material.
                            case 237:
                                if (IsActive((int)InputFields.LRBrace_DC_EndTeeConnectorMaterial) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_DC_EndTeeConnectorMaterial, LRBrace_DC_EndTeeConnectorMaterial, null);
                                if (IsActive((int)InputFields.LRBrace_Splice_Material) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_Splice_Material, LRBrace_Splice_Material, null);
                                break;
                            // Code 236 returns LRBrace_DC_EndTeeSection.
                            case 236:
                                if (IsActive((int)InputFields.LRBrace_DC_EndTeeSection) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_DC_EndTeeSection, LRBrace_DC_EndTeeSection, null);
                                break;
                            // Codes 207, 208, 205, 206, 200, 204 and 203 return the Claw_ inputs.
                            case 207:
                                if (IsActive((int)InputFields.LRBrace_Claw_Angle) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_Claw_Angle, LRBrace_Claw_Angle, null);
                                break;
                            case 208:
                                if (IsActive((int)InputFields.LRBrace_Claw_Material) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_Claw_Material, LRBrace_Claw_Material, null);
                                break;
                            case 205:
                                if (IsActive((int)InputFields.LRBrace_Claw_Bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_Claw_Bolts_bolt, LRBrace_Claw_Bolts_bolt, null);
                                break;
                            case 206:
                                if (IsActive((int)InputFields.LRBrace_Claw_Bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_Claw_Bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LRBrace_Claw_Bolts_bolt_HT), null);
                                break;
                            case 200:
                                if (IsActive((int)InputFields.LRBrace_Claw_Bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_Claw_Bolts_spaV, LRBrace_Claw_Bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 204:
                                if (IsActive((int)InputFields.LRBrace_Claw_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_Claw_Leh, LRBrace_Claw_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 203:
                                if (IsActive((int)InputFields.LRBrace_Claw_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_Claw_Lev, LRBrace_Claw_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 77 returns LRBrace_Splice_t.
                            case 77:
                                if (IsActive((int)InputFields.LRBrace_Splice_t) == true)
                                    return new EditionVariableData((int)InputFields.LRBrace_Splice_t, LRBrace_Splice_t.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Brace codes outside the set throw under Location 10.
                            default:
                                throw new ArgumentException();
                        }
                        break;
                // Location 18 serves the LRColCnx_ inputs with the 24-code layout.
                case 18:
                        switch (VariableName)
                        {
                            // Code 50 returns LRColCnx_SP_tp.
                            case 50:
                                if (IsActive((int)InputFields.LRColCnx_SP_tp) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_SP_tp, LRColCnx_SP_tp.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 54 returns the SP_ material, else the CA_ material.
                            case 54:
                                if (IsActive((int)InputFields.LRColCnx_SP_Material) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_SP_Material, LRColCnx_SP_Material, null);
                                if (IsActive((int)InputFields.LRColCnx_CA_Material) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_Material, LRColCnx_CA_Material, null);
                                break;
                            // Code 6 returns the SP_ BP_ bolt, else the CA_ BP_ bolt.
                            case 6:
                                if (IsActive((int)InputFields.LRColCnx_SP_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_SP_BP_bolts_bolt, LRColCnx_SP_BP_bolts_bolt, null);
                                if (IsActive((int)InputFields.LRColCnx_CA_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_BP_bolts_bolt, LRColCnx_CA_BP_bolts_bolt, null);
                                break;
                            // Codes 9 and 10 return the SP_ BP_ HT and VertSlot text.
                            case 9:
                                if (IsActive((int)InputFields.LRColCnx_SP_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_SP_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LRColCnx_SP_BP_bolts_bolt_HT), null);
                                break;
                            case 10:
                                if (IsActive((int)InputFields.LRColCnx_SP_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_SP_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(LRColCnx_SP_BP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 2, 1, 4 and 5 return the BP_ spacing and edge distances.
                            case 2:
                                if (IsActive((int)InputFields.LRColCnx_SP_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_SP_BP_bolts_spaH, LRColCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LRColCnx_CA_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_BP_bolts_spaH, LRColCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 1:
                                if (IsActive((int)InputFields.LRColCnx_SP_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_SP_BP_bolts_spaV, LRColCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LRColCnx_CA_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_BP_bolts_spaV, LRColCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 4:
                                if (IsActive((int)InputFields.LRColCnx_SP_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_SP_BP_Lev, LRColCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LRColCnx_CA_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_BP_Lev, LRColCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 5:
                                if (IsActive((int)InputFields.LRColCnx_SP_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_SP_BP_Leh, LRColCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LRColCnx_CA_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_BP_Leh, LRColCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 84 returns LRColCnx_SP_a.
                            case 84:
                                if (IsActive((int)InputFields.LRColCnx_SP_a) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_SP_a, LRColCnx_SP_a.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 37 returns one of the two SP_ weld sizes.
                            case 37:
                                if (IsActive((int)InputFields.LRColCnx_SP_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_SP_SP_welds_Weld_D, LRColCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                                if (IsActive((int)InputFields.LRColCnx_CA_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_SP_welds_Weld_D, LRColCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Codes 261 and 260 return the LRColCnx_ DW_ weld setting and weld
                            // size.
                            case 261:
                                if (IsActive((int)InputFields.LRColCnx_DW_BP_welds_Weld) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_DW_BP_welds_Weld, LRColCnx_DW_BP_welds_Weld, null);
                                break;
                            case 260:
                                if (IsActive((int)InputFields.LRColCnx_DW_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_DW_BP_welds_Weld_D, LRColCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Code 53 returns LRColCnx_CA_Angle.
                            case 53:
                                if (IsActive((int)InputFields.LRColCnx_CA_Angle) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_Angle, LRColCnx_CA_Angle, null);
                                break;
                            // Codes 30 to 32 return the CA_ SP_ bolt settings.
                            case 30:
                                if (IsActive((int)InputFields.LRColCnx_CA_SP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_SP_bolts_bolt, LRColCnx_CA_SP_bolts_bolt, null);
                                break;
                            case 31:
                                if (IsActive((int)InputFields.LRColCnx_CA_SP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_SP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LRColCnx_CA_SP_bolts_bolt_HT), null);
                                break;
                            case 32:
                                if (IsActive((int)InputFields.LRColCnx_CA_SP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_SP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(LRColCnx_CA_SP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 26, 25, 28 and 29 return the CA_ SP_ spacing and edge
                            // distances.
                            case 26:
                                if (IsActive((int)InputFields.LRColCnx_CA_SP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_SP_bolts_spaH, LRColCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 25:
                                if (IsActive((int)InputFields.LRColCnx_CA_SP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_SP_bolts_spaV, LRColCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 28:
                                if (IsActive((int)InputFields.LRColCnx_CA_SP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_SP_Lev, LRColCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 29:
                                if (IsActive((int)InputFields.LRColCnx_CA_SP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_SP_Leh, LRColCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Codes 7, 8 and 11 cover the CA_ BP_ HT, VertSlot and weld size.
                            case 7:
                                if (IsActive((int)InputFields.LRColCnx_CA_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LRColCnx_CA_BP_bolts_bolt_HT), null);
                                break;
                            case 8:
                                if (IsActive((int)InputFields.LRColCnx_CA_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(LRColCnx_CA_BP_bolts_bolt_VertSlot), null);
                                break;
                            case 11:
                                if (IsActive((int)InputFields.LRColCnx_CA_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LRColCnx_CA_BP_welds_Weld_D, LRColCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Unmapped codes throw under Location 18.
                            default:
                                throw new ArgumentException();
                        }
                        break;
                // Location 17 serves the LRBeamCnx_ inputs and is the last group, with the same
                // 24-code layout.
                case 17:
                        switch (VariableName)
                        {
                            // Code 50 returns LRBeamCnx_SP_tp.
                            case 50:
                                if (IsActive((int)InputFields.LRBeamCnx_SP_tp) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_SP_tp, LRBeamCnx_SP_tp.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 54 returns the SP_ material, else the CA_ material.
                            case 54:
                                if (IsActive((int)InputFields.LRBeamCnx_SP_Material) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_SP_Material, LRBeamCnx_SP_Material, null);
                                if (IsActive((int)InputFields.LRBeamCnx_CA_Material) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_Material, LRBeamCnx_CA_Material, null);
                                break;
                            // Code 6 returns the SP_ BP_ bolt, else the CA_ BP_ bolt.
                            case 6:
                                if (IsActive((int)InputFields.LRBeamCnx_SP_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_SP_BP_bolts_bolt, LRBeamCnx_SP_BP_bolts_bolt, null);
                                if (IsActive((int)InputFields.LRBeamCnx_CA_BP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_BP_bolts_bolt, LRBeamCnx_CA_BP_bolts_bolt, null);
                                break;
                            // Codes 9 and 10 return the SP_ BP_ HT and VertSlot text.
                            case 9:
                                if (IsActive((int)InputFields.LRBeamCnx_SP_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_SP_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LRBeamCnx_SP_BP_bolts_bolt_HT), null);
                                break;
                            case 10:
                                if (IsActive((int)InputFields.LRBeamCnx_SP_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_SP_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(LRBeamCnx_SP_BP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 2, 1, 4 and 5 return the BP_ spacing and edge distances.
                            case 2:
                                if (IsActive((int)InputFields.LRBeamCnx_SP_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_SP_BP_bolts_spaH, LRBeamCnx_SP_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LRBeamCnx_CA_BP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_BP_bolts_spaH, LRBeamCnx_CA_BP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 1:
                                if (IsActive((int)InputFields.LRBeamCnx_SP_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_SP_BP_bolts_spaV, LRBeamCnx_SP_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LRBeamCnx_CA_BP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_BP_bolts_spaV, LRBeamCnx_CA_BP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 4:
                                if (IsActive((int)InputFields.LRBeamCnx_SP_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_SP_BP_Lev, LRBeamCnx_SP_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LRBeamCnx_CA_BP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_BP_Lev, LRBeamCnx_CA_BP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 5:
                                if (IsActive((int)InputFields.LRBeamCnx_SP_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_SP_BP_Leh, LRBeamCnx_SP_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                if (IsActive((int)InputFields.LRBeamCnx_CA_BP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_BP_Leh, LRBeamCnx_CA_BP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 84 returns LRBeamCnx_SP_a.
                            case 84:
                                if (IsActive((int)InputFields.LRBeamCnx_SP_a) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_SP_a, LRBeamCnx_SP_a.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Code 37 returns one of the two SP_ weld sizes.
                            case 37:
                                if (IsActive((int)InputFields.LRBeamCnx_SP_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_SP_SP_welds_Weld_D, LRBeamCnx_SP_SP_welds_Weld_D.ToString(), null, "/16");
                                if (IsActive((int)InputFields.LRBeamCnx_CA_SP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_SP_welds_Weld_D, LRBeamCnx_CA_SP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Codes 261 and 260 return the LRBeamCnx_ DW_ weld setting and weld
                            // size.
                            case 261:
                                if (IsActive((int)InputFields.LRBeamCnx_DW_BP_welds_Weld) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_DW_BP_welds_Weld, LRBeamCnx_DW_BP_welds_Weld, null);
                                break;
                            case 260:
                                if (IsActive((int)InputFields.LRBeamCnx_DW_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_DW_BP_welds_Weld_D, LRBeamCnx_DW_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Code 53 returns LRBeamCnx_CA_Angle.
                            case 53:
                                if (IsActive((int)InputFields.LRBeamCnx_CA_Angle) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_Angle, LRBeamCnx_CA_Angle, null);
                                break;
                            // Codes 30 to 32 return the CA_ SP_ bolt settings.
                            case 30:
                                if (IsActive((int)InputFields.LRBeamCnx_CA_SP_bolts_bolt) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_SP_bolts_bolt, LRBeamCnx_CA_SP_bolts_bolt, null);
                                break;
                            case 31:
                                if (IsActive((int)InputFields.LRBeamCnx_CA_SP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_SP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LRBeamCnx_CA_SP_bolts_bolt_HT), null);
                                break;
                            case 32:
                                if (IsActive((int)InputFields.LRBeamCnx_CA_SP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_SP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(LRBeamCnx_CA_SP_bolts_bolt_VertSlot), null);
                                break;
                            // Codes 26, 25, 28 and 29 return the CA_ SP_ spacing and edge
                            // distances.
                            case 26:
                                if (IsActive((int)InputFields.LRBeamCnx_CA_SP_bolts_spaH) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_SP_bolts_spaH, LRBeamCnx_CA_SP_bolts_spaH.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 25:
                                if (IsActive((int)InputFields.LRBeamCnx_CA_SP_bolts_spaV) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_SP_bolts_spaV, LRBeamCnx_CA_SP_bolts_spaV.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 28:
                                if (IsActive((int)InputFields.LRBeamCnx_CA_SP_Lev) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_SP_Lev, LRBeamCnx_CA_SP_Lev.ToUnitSystem().ToSmartString(), null);
                                break;
                            case 29:
                                if (IsActive((int)InputFields.LRBeamCnx_CA_SP_Leh) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_SP_Leh, LRBeamCnx_CA_SP_Leh.ToUnitSystem().ToSmartString(), null);
                                break;
                            // Codes 7, 8 and 11 cover the CA_ BP_ HT, VertSlot and weld size.
                            case 7:
                                if (IsActive((int)InputFields.LRBeamCnx_CA_BP_bolts_bolt_HT) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_BP_bolts_bolt_HT, LanguageStrings.LanguageReport.Description(LRBeamCnx_CA_BP_bolts_bolt_HT), null);
                                break;
                            case 8:
                                if (IsActive((int)InputFields.LRBeamCnx_CA_BP_bolts_bolt_VertSlot) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_BP_bolts_bolt_VertSlot, LanguageStrings.LanguageReport.Description(LRBeamCnx_CA_BP_bolts_bolt_VertSlot), null);
                                break;
                            case 11:
                                if (IsActive((int)InputFields.LRBeamCnx_CA_BP_welds_Weld_D) == true)
                                    return new EditionVariableData((int)InputFields.LRBeamCnx_CA_BP_welds_Weld_D, LRBeamCnx_CA_BP_welds_Weld_D.ToString(), null, "/16");
                                break;
                            // Unmapped codes throw under Location 17.
                            default:
                                throw new ArgumentException();
                        }
                        break;
                // Reached by any Location outside the seventeen listed. Like the inner defaults,
                // it throws a parameterless ArgumentException, so the exception does not say which
                // of the two arguments was rejected.
                default:
                    throw new ArgumentException();
            }
            // Only a recognised pair whose every candidate field is inactive reaches this point;
            // all other paths have already returned or thrown. Trace: Location 5, VariableName
            // 234, with both URBrace_DC_Bolts_bolt and URBrace_Splice_Bolts_bolt inactive, ends
            // here.
            return EditionVariableData.CreateAsInvalid();
        }
    }
}
