// Stand-in for the property catalogue client (see SpcConnection): reads a catalogue file. One statement
// a line, fields separated by '|'; '#' starts a comment line. Values are in the units the client
// connects with (inches, kips, ...).
//   data|<data version>
//   property|<ID>|<kind of quantity>|<output unit>|input or result|double, string or variable|<display name>
//   shape|<ID>|<display name>
//   sectiontemplate|<ID>|<shape ID>|<property IDs, ','>|<outline: "x,y" points ';', polygons '&'>
//   sectiontype|<ID>|<display name>|<template ID>|<Property=id:display name;...>
//   section|<section type ID>|<name>|<Property=value;...>
//   materialtemplate|<ID>|<property IDs, ','>|<table property=row template ID;...>
//   materialtype|<ID>|<display name>|<template ID>|<Property=id:display name;...>
//   material|<material type ID>|<name>|<Property=value;...>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Bentley.Structural.PropertyCatalog.Client
{
    internal static class CatalogFile
    {
        internal static SpcCatalogManager Read(string path)
        {
            SpcCatalogManager catalog = null;
            var definitions = new Dictionary<string, SpcProperty>();
            var shapes = new Dictionary<string, SpcShape>();
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
                {
                    continue;
                }
                string[] f = line.Split('|').Select(field => field.Trim()).ToArray();
                switch (f[0])
                {
                    case "data":
                        catalog = new SpcCatalogManager(f[1]);
                        break;
                    case "property":
                        var type = (SpcPropertyType)Enum.Parse(typeof(SpcPropertyType), f[5] + "Type", true);
                        definitions.Add(f[1], new SpcProperty(f[1], f[6], f[2], f[3], f[4] == "input", type));
                        break;
                    case "shape":
                        shapes.Add(f[1], new SpcShape(f[1], f[2]));
                        break;
                    case "sectiontemplate":
                        var outline = f[4].Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries).Select(polygon => polygon
                            .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(point => point.Split(',')).ToList()).ToList();
                        catalog.SectionTemplates.Add(f[1], new SpcSectionTemplate(f[1], shapes[f[2]], Properties(definitions, f[3]), outline));
                        break;
                    case "sectiontype":
                        catalog.SectionTypes.Add(f[1], new SpcSectionType(f[1], f[2], catalog.SectionTemplates[f[3]], Descriptors(f[4])));
                        catalog.Sections.Add(f[1], new List<SpcSection>());
                        break;
                    case "section":
                        var sectionType = catalog.SectionTypes[f[1]];
                        var section = new SpcSection(f[2], f[1], sectionType.Template.Shape, sectionType.Template.Properties.Copy());
                        SetValues(section.Properties, f[2], f[3]);
                        catalog.Sections[f[1]].Add(section);
                        break;
                    case "materialtemplate":
                        var details = Pairs(f[3]).ToDictionary(pair => pair[0], pair => catalog.MaterialTemplates[pair[1]]);
                        catalog.MaterialTemplates.Add(f[1], new SpcMaterialTemplate(f[1], Properties(definitions, f[2]), details));
                        break;
                    case "materialtype":
                        catalog.MaterialTypes.Add(f[1], new SpcMaterialType(f[1], f[2], catalog.MaterialTemplates[f[3]], Descriptors(f[4])));
                        catalog.Materials.Add(f[1], new List<SpcMaterial>());
                        break;
                    case "material":
                        var materialType = catalog.MaterialTypes[f[1]];
                        var material = new SpcMaterial(f[2], materialType.Template, materialType.Template.Properties.Copy());
                        SetValues(material.Properties, f[2], f[3]);
                        catalog.Materials[f[1]].Add(material);
                        break;
                    default:
                        throw new InvalidDataException("Unknown catalogue statement: " + line);
                }
            }
            return catalog;
        }

        private static IEnumerable<string[]> Pairs(string text)
        {
            return text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(pair => pair.Split(new[] { '=' }, 2));
        }

        private static SpcPropertyDictionary Properties(Dictionary<string, SpcProperty> definitions, string ids)
        {
            var properties = new SpcPropertyDictionary();
            foreach (string id in ids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                properties.Add(id, definitions[id].Copy(null));
            }
            return properties;
        }

        /// <summary>
        /// The name goes to the Designation or Name property, where there is one.
        /// </summary>
        private static void SetValues(SpcPropertyDictionary properties, string name, string values)
        {
            foreach (string id in new[] { "Designation", "Name" }.Where(properties.ContainsKey))
            {
                properties[id].SValue = name;
            }
            foreach (var pair in Pairs(values))
            {
                properties[pair[0]].SValue = pair[1];
            }
        }

        private static SpcPropertyDictionary Descriptors(string text)
        {
            var properties = new SpcPropertyDictionary();
            foreach (var pair in Pairs(text))
            {
                string[] value = pair[1].Split(new[] { ':' }, 2);
                properties.Add(pair[0], new SpcProperty(value[0], value[1], "UnitLess", string.Empty, false, SpcPropertyType.StringType) { SValue = value[0] });
            }
            return properties;
        }
    }
}
