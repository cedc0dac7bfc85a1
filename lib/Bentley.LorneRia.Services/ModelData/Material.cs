using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A material of the catalogue: its name, its kind (Type) and its properties; its profile comes from the catalogue service.
    /// </summary>
    public partial class Material : ObjectItem
    {
        public string Name { get; set; }

        public MaterialType Type { get; set; }

        public IPropertySet Properties { get; set; }


        public IMaterialsManager Manager => (Owner as Materials)?.Manager;

        /// <summary>
        /// The material's profile from the catalogue; null without a catalogue or when the catalogue
        /// does not know the material.
        /// </summary>
        public IMaterialProfile MaterialProfile => (Manager as ICatalogManager)?.MaterialProfile(this);
    }
}
