using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using LanvoMex;
using Microsoft.VisualBasic;
using MiriTia.AS3600_2018;
using scisde;

namespace ConcreteElementDesignHost
{
    /// <summary>
    /// One beam section and its load combinations as the concrete design program holds them (mm,
    /// N/mm², kN, kN·m).
    /// </summary>
    public class Beam
    {
        public int Code;
        public double Width, Depth, D, Cover, Fc, Fsy, PtMax;
        public int MainBars;
        public double MinSpacing, MaxSpacing, SpacingStep;
        /// <summary>Link diameter and bar area, smallest first.</summary>
        public List<double[]> Links = new List<double[]>();
        /// <summary>ID, M*, V*, T* of each load combination.</summary>
        public List<double[]> Combinations = new List<double[]>();

        public static Beam Read(string path)
        {
            var beam = new Beam();
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0) continue;
                string[] kv = line.Split(new[] { '=' }, 2);
                double[] v = kv[1].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                switch (kv[0].Trim())
                {
                    case "code": beam.Code = (int)v[0]; break;
                    case "width": beam.Width = v[0]; break;
                    case "depth": beam.Depth = v[0]; break;
                    case "d": beam.D = v[0]; break;
                    case "cover": beam.Cover = v[0]; break;
                    case "fc": beam.Fc = v[0]; break;
                    case "fsy": beam.Fsy = v[0]; break;
                    case "ptmax": beam.PtMax = v[0]; break;
                    case "mainbars": beam.MainBars = (int)v[0]; break;
                    case "link": beam.Links.Add(v); break;
                    case "spacing": beam.MinSpacing = v[0]; beam.MaxSpacing = v[1]; beam.SpacingStep = v[2]; break;
                    case "combination": beam.Combinations.Add(v); break;
                    default: throw new InvalidDataException("unknown key " + kv[0]);
                }
            }
            return beam;
        }
    }

    /// <summary>
    /// What the design program reads back for the section.
    /// </summary>
    public class BeamResult
    {
        public clsFlangedFlexureResult Flexure;
        /// <summary>Capacity reduction factor of the governing flexure design.</summary>
        public double Phi;
        public clsASVResult Shear;
        public clsShearReinforcementOutput Links;
    }

    /// <summary>
    /// Does the concrete design program's part: sets the design code, creates the beam design
    /// manager (which takes the code's beam element), designs flexure over all combinations,
    /// then the shear steel and the links for it.
    /// </summary>
    public static class Engine
    {
        public static BeamResult Design(Beam beam)
        {
            modGeneral.CodeID = beam.Code;
            var manager = new ScBeamDesManager();
            manager.InitDesignEngine(0, beam.PtMax, 0, new Collection());

            var section = new clsBeamDesignParameter
            {
                Breadth = beam.Width,
                Depth = beam.Depth,
                EDepth = beam.D,
                Cover = beam.Cover,
                ConcreteGrade = beam.Fc,
                SteelGrade = beam.Fsy,
                MaxPt = beam.PtMax,
            };
            ModGeneral.StructForce[] forces = beam.Combinations
                .Select(c => new ModGeneral.StructForce((int)c[0], c[2], c[1], 0, c[3]))
                .ToArray();

            var result = new BeamResult();
            result.Flexure = manager.GetFlexureAstALLLC(section, forces);

            // The report of the governing combination gives the capacity reduction factor.
            var report = new clsAS3600_2018BaseDSG();
            ModGeneral.StructForce governing = forces.First(f => f.ID == result.Flexure.CriticalLC);
            report.FlexureDesign(ModGeneral.ePermissibleReinfType.Allow, governing,
                new ModGeneral.StructSxnProperties(beam.Width / 1000, beam.Depth / 1000, beam.D / 1000, beam.Cover / 1000, beam.Cover / 1000, beam.Cover / 1000, beam.Cover / 1000, beam.Fc, beam.Fsy),
                beam.PtMax, 0, 1);
            result.Phi = report.ReportParam.Phi;

            // The shear design counts the tension steel the flexure provides.
            section.PT = result.Flexure.PT;
            result.Shear = manager.GetAsvAllLC(section, forces);

            var links = new DataTable();
            links.Columns.Add("BarDia", typeof(double));
            links.Columns.Add("BarMark", typeof(string));
            links.Columns.Add("BarArea", typeof(double));
            foreach (double[] link in beam.Links)
                links.Rows.Add(link[0], link[0].ToString(CultureInfo.InvariantCulture), link[1]);
            section.Shear = result.Shear.Shear;
            section.Torsion = result.Shear.Torsion;
            section.AsvCalculated = result.Shear.Asv2;
            section.MaxSectionShear = result.Shear.Asv2;
            section.ShearDiaTable = links;
            section.MinimumBarNo = beam.MainBars;
            section.AutoMinShearSpc = beam.MinSpacing;
            section.AutoMaxShearSpc = beam.MaxSpacing;
            section.ShearSpacingRoundOff = beam.SpacingStep;
            result.Links = manager.GetShearReinforcement(section);
            return result;
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: ConcreteElementDesignHost <beam file>");
                return 2;
            }
            Beam beam = Beam.Read(args[0]);
            BeamResult result;
            try
            {
                result = Engine.Design(beam);
            }
            catch (NotSupportedException ex)
            {
                Console.WriteLine("Design code " + beam.Code + ": " + ex.Message);
                return 1;
            }
            var ci = CultureInfo.InvariantCulture;
            clsFlangedFlexureResult flexure = result.Flexure;
            Console.WriteLine(string.Format(ci, "AS 3600-2018 beam {0} x {1}, d {2}, f'c {3}, fsy {4}", beam.Width, beam.Depth, beam.D, beam.Fc, beam.Fsy));
            Console.WriteLine(string.Format(ci, "  flexure: Ast {0:0} mm2 ({1:0.000} % of b d), governing combination {2} (M* {3} kNm)", flexure.Ast, flexure.PT, flexure.CriticalLC, flexure.Moment));
            Console.WriteLine(string.Format(ci, "  alpha2 {0:0.000}, gamma {1:0.000}, ku {2:0.000}, phi {3:0.00}", flexure.Alpa2, flexure.Y, flexure.Ku, result.Phi));
            if (!flexure.DesignFlag)
                Console.WriteLine(string.Format(ci, "  flexure design fails: the steel exceeds {0} % of b d", beam.PtMax));
            clsASVResult shear = result.Shear;
            if (!shear.DesignFlag)
            {
                Console.WriteLine(string.Format(ci, "  shear design fails: the section is too small for V* {0} kN (combination {1})", shear.Shear, shear.CriticalLC));
                return 1;
            }
            Console.WriteLine(string.Format(ci, "  shear: Asv/s {0:0} mm2/m, governing combination {1} (V* {2} kN), theta_v {3:0.0} deg", shear.Asv2, shear.CriticalLC, shear.Shear, Math.Atan(1 / shear.CotAv) * 180 / Math.PI));
            Console.WriteLine(string.Format(ci, "  links: {0} ({1} legs of {2} at {3})", result.Links.ShearReinforcement, result.Links.ShearLegs, result.Links.ShearDia, result.Links.Spacing));
            return flexure.DesignFlag ? 0 : 1;
        }
    }
}
