using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// Base filter class. Declares a list of object types to keep when known, and properties
    /// to keep based on the types of the objects. Intended as a convenience for tool producers.
    ///
    /// All the following ism metatype objects kept by default when implementing a
    /// subclass ofIsmModelFilterbyMap. To remove one of these default items if it is not needed, call 
    /// RemoveKeeperObjectType with one of the following values as it sole parameter.
    /// 
    /// <listing>
    /// IsmObjectType.AnalysisDesign 
    /// IsmObjectType.AnalysisResults 
    /// IsmObjectType.DesignResults 
    /// IsmObjectType.CurveMemberAnalysisResults 
    /// IsmObjectType.CurveMemberConcreteDesignResults 
    /// IsmObjectType.CurveMemberSteelDesignResults 
    /// IsmObjectType.CurveMemberDesignCriteria 
    /// IsmObjectType.MemberCheck 
    /// IsmObjectType.DesignParameter
    /// </listing>
    ///
    /// All the property names that will kept by default after implementing a
    /// subclass of IsmModelFilterByMap is listed below.
    /// 
    /// <listing>
    /// AnalysisDesign.Name 
    /// AnalysisDesign.AnalysisResults 
    /// AnalysisDesign.DesignResults 
    /// AnalysisDesign.MemberDesignCriteria 
    ///
    /// AnalysisResults.Name 
    /// AnalysisResults.AnalyzedTime 
    /// AnalysisResults.AnalysisEngine 
    /// AnalysisResults.AnalysisFileName 
    /// AnalysisResults.AnalysisEngineVersion 
    /// AnalysisResults.MaxDisplacement 
    /// AnalysisResults.MaxDisplacedLocation 
    /// AnalysisResults.MaxDisplacementLoadCase 
    /// AnalysisResults.MemberAnalysisResults 
    ///
    /// CurveMemberAnalysisResults.Member 
    /// CurveMemberAnalysisResults.Name 
    /// CurveMemberAnalysisResults.MaxDisplacement 
    /// CurveMemberAnalysisResults.MaxDisplacementLoadCase 
    /// CurveMemberAnalysisResults.MaxDisplacedLinearDistance 
    ///
    /// DesignResults.Name 
    /// DesignResults.AnalyzedTime 
    /// DesignResults.AnalysisEngine 
    /// DesignResults.AnalysisFileName 
    /// DesignResults.AnalysisEngineVersion 
    /// DesignResults.CriticalMemberResults 
    /// DesignResults.MemberDesignResults 
    ///
    /// CurveMemberConcreteDesignResults.Name 
    /// CurveMemberConcreteDesignResults.Status 
    /// CurveMemberConcreteDesignResults.MemberCheck 
    /// CurveMemberConcreteDesignResults.MemberDesignCriteria 
    /// CurveMemberConcreteDesignResults.ConsideredLoadCases 
    /// CurveMemberConcreteDesignResults.Member 
    /// CurveMemberConcreteDesignResults.MaxTransverseSteelDensityProvided 
    /// CurveMemberConcreteDesignResults.MaxTransverseSteelDensityRequired 
    /// CurveMemberConcreteDesignResults.LongitudinalSteelRequired 
    /// CurveMemberConcreteDesignResults.LongitudinalSteelProvided 
    ///
    /// CurveMemberSteelDesignResults.Name 
    /// CurveMemberSteelDesignResults.Status 
    /// CurveMemberSteelDesignResults.MemberCheck 
    /// CurveMemberSteelDesignResults.MemberDesignCriteria 
    /// CurveMemberSteelDesignResults.ConsideredLoadCases 
    /// CurveMemberSteelDesignResults.Member 
    ///
    /// MemberCheck.Name 
    /// MemberCheck.CheckName 
    /// MemberCheck.CheckKind 
    /// MemberCheck.QuantityKind 
    /// MemberCheck.Demand 
    /// MemberCheck.Capacity 
    /// MemberCheck.CriticalClause 
    /// MemberCheck.CriticalLoadCase 
    ///
    /// CurveMemberDesignCriteria.Name 
    /// CurveMemberDesignCriteria.DesignCode 
    /// CurveMemberDesignCriteria.DesignMethod 
    /// CurveMemberDesignCriteria.DesignParameter 
    /// CurveMemberDesignCriteria.MemberDesignResults 
    ///
    /// DesignParameter.Name 
    /// DesignParameter.QuantityKind 
    /// DesignParameter.StringValue 
    /// DesignParameter.IntValue 
    /// DesignParameter.DoubleValue 
    /// DesignParameter.BooleanValue
    /// </listing>
    /// 
    /// The methods AddKeeperObjectType, RemoveKeeperObjectType, AddKeeperProperty, RemoveKeeperProperty
    /// can be used in the constructor of the derived implementation to remove and/or keep properties
    /// or custom ism types as needed before proceeding with the export.
    /// </summary>
    public abstract class IsmModelFilterByMap : IsmModelFilterImp
    {
        /// <summary>
        /// Registers the default ism types and properties that are kept, which allows a subsequent call
        /// to RemoveKeeperObjectType or RemoveKeeperProperty to exclude some of these items.
        /// </summary>
        protected IsmModelFilterByMap()
        {
            // Maps each kept type to its kept property names. Only key presence is read, and the
            // Boolean values are always true, so each inner dictionary acts as a set.
            m_keeperPropertyNames = new Dictionary<IsmObjectType, Dictionary<String, Boolean>>();
            // Starting at Unset makes the first GetPropertyMap call for a registered type do a
            // real lookup.
            m_cachedLastObjectType = IsmObjectType.Unset;

            // Base constructors run before the derived constructor body, so a subclass sees these
            // defaults and can remove or extend them there.
            KeepAnalysisDesign();
        }

        /// <summary>
        /// Registers the analysis and design types and properties that are kept by default.
        /// </summary>
        private void KeepAnalysisDesign()
        {
            // Every type must be added before its properties. AddKeeperProperty goes through
            // GetPropertyMap, which throws for a type not yet added.
            AddKeeperObjectType(IsmObjectType.AnalysisDesign);
            AddKeeperObjectType(IsmObjectType.AnalysisResults);
            AddKeeperObjectType(IsmObjectType.DesignResults);
            AddKeeperObjectType(IsmObjectType.CurveMemberAnalysisResults);
            AddKeeperObjectType(IsmObjectType.CurveMemberConcreteDesignResults);
            AddKeeperObjectType(IsmObjectType.CurveMemberSteelDesignResults);
            AddKeeperObjectType(IsmObjectType.CurveMemberDesignCriteria);
            AddKeeperObjectType(IsmObjectType.MemberCheck);
            AddKeeperObjectType(IsmObjectType.DesignParameter);

            // These calls leave the single-entry cache pointing at the last type registered,
            // DesignParameter.
            AddKeeperProperty(IsmObjectType.AnalysisDesign, "Name");
            AddKeeperProperty(IsmObjectType.AnalysisDesign, "AnalysisResults");
            AddKeeperProperty(IsmObjectType.AnalysisDesign, "DesignResults");
            AddKeeperProperty(IsmObjectType.AnalysisDesign, "MemberDesignCriteria");

            AddKeeperProperty(IsmObjectType.AnalysisResults, "Name");
            AddKeeperProperty(IsmObjectType.AnalysisResults, "AnalyzedTime");
            AddKeeperProperty(IsmObjectType.AnalysisResults, "AnalysisEngine");
            AddKeeperProperty(IsmObjectType.AnalysisResults, "AnalysisFileName");
            AddKeeperProperty(IsmObjectType.AnalysisResults, "AnalysisEngineVersion");
            AddKeeperProperty(IsmObjectType.AnalysisResults, "MaxDisplacement");
            AddKeeperProperty(IsmObjectType.AnalysisResults, "MaxDisplacedLocation");
            AddKeeperProperty(IsmObjectType.AnalysisResults, "MaxDisplacementLoadCase");
            AddKeeperProperty(IsmObjectType.AnalysisResults, "MemberAnalysisResults");

            AddKeeperProperty(IsmObjectType.CurveMemberAnalysisResults, "Member");
            AddKeeperProperty(IsmObjectType.CurveMemberAnalysisResults, "Name");
            AddKeeperProperty(IsmObjectType.CurveMemberAnalysisResults, "MaxDisplacement");
            AddKeeperProperty(IsmObjectType.CurveMemberAnalysisResults, "MaxDisplacementLoadCase");
            AddKeeperProperty(IsmObjectType.CurveMemberAnalysisResults, "MaxDisplacedLinearDistance");

            AddKeeperProperty(IsmObjectType.DesignResults, "Name");
            AddKeeperProperty(IsmObjectType.DesignResults, "AnalyzedTime");
            AddKeeperProperty(IsmObjectType.DesignResults, "AnalysisEngine");
            AddKeeperProperty(IsmObjectType.DesignResults, "AnalysisFileName");
            AddKeeperProperty(IsmObjectType.DesignResults, "AnalysisEngineVersion");
            AddKeeperProperty(IsmObjectType.DesignResults, "CriticalMemberResults");
            AddKeeperProperty(IsmObjectType.DesignResults, "MemberDesignResults");

            AddKeeperProperty(IsmObjectType.CurveMemberConcreteDesignResults, "Name");
            AddKeeperProperty(IsmObjectType.CurveMemberConcreteDesignResults, "Status");
            AddKeeperProperty(IsmObjectType.CurveMemberConcreteDesignResults, "MemberCheck");
            AddKeeperProperty(IsmObjectType.CurveMemberConcreteDesignResults, "MemberDesignCriteria");
            AddKeeperProperty(IsmObjectType.CurveMemberConcreteDesignResults, "ConsideredLoadCases");
            AddKeeperProperty(IsmObjectType.CurveMemberConcreteDesignResults, "Member");
            AddKeeperProperty(IsmObjectType.CurveMemberConcreteDesignResults, "MaxTransverseSteelDensityProvided");
            AddKeeperProperty(IsmObjectType.CurveMemberConcreteDesignResults, "MaxTransverseSteelDensityRequired");
            AddKeeperProperty(IsmObjectType.CurveMemberConcreteDesignResults, "LongitudinalSteelRequired");
            AddKeeperProperty(IsmObjectType.CurveMemberConcreteDesignResults, "LongitudinalSteelProvided");

            AddKeeperProperty(IsmObjectType.CurveMemberSteelDesignResults, "Name");
            AddKeeperProperty(IsmObjectType.CurveMemberSteelDesignResults, "Status");
            AddKeeperProperty(IsmObjectType.CurveMemberSteelDesignResults, "MemberCheck");
            AddKeeperProperty(IsmObjectType.CurveMemberSteelDesignResults, "MemberDesignCriteria");
            AddKeeperProperty(IsmObjectType.CurveMemberSteelDesignResults, "ConsideredLoadCases");
            AddKeeperProperty(IsmObjectType.CurveMemberSteelDesignResults, "Member");

            AddKeeperProperty(IsmObjectType.MemberCheck, "Name");
            AddKeeperProperty(IsmObjectType.MemberCheck, "CheckName");
            AddKeeperProperty(IsmObjectType.MemberCheck, "CheckKind");
            AddKeeperProperty(IsmObjectType.MemberCheck, "QuantityKind");
            AddKeeperProperty(IsmObjectType.MemberCheck, "Demand");
            AddKeeperProperty(IsmObjectType.MemberCheck, "Capacity");
            AddKeeperProperty(IsmObjectType.MemberCheck, "CriticalClause");
            AddKeeperProperty(IsmObjectType.MemberCheck, "CriticalLoadCase");

            AddKeeperProperty(IsmObjectType.CurveMemberDesignCriteria, "Name");
            AddKeeperProperty(IsmObjectType.CurveMemberDesignCriteria, "DesignCode");
            AddKeeperProperty(IsmObjectType.CurveMemberDesignCriteria, "DesignMethod");
            AddKeeperProperty(IsmObjectType.CurveMemberDesignCriteria, "DesignParameter");
            AddKeeperProperty(IsmObjectType.CurveMemberDesignCriteria, "MemberDesignResults");

            AddKeeperProperty(IsmObjectType.DesignParameter, "Name");
            AddKeeperProperty(IsmObjectType.DesignParameter, "QuantityKind");
            AddKeeperProperty(IsmObjectType.DesignParameter, "StringValue");
            AddKeeperProperty(IsmObjectType.DesignParameter, "IntValue");
            AddKeeperProperty(IsmObjectType.DesignParameter, "DoubleValue");
            AddKeeperProperty(IsmObjectType.DesignParameter, "BooleanValue");
        }

        /// <summary>
        /// Adds an object type to keep during filtering.
        /// </summary>
        /// <param name="ismObjectType">The type of object to keep during filtering.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// The type has already been added.
        /// </exception>
        public void AddKeeperObjectType(IsmObjectType ismObjectType)
        {
            // Adding a type twice throws. A subclass that calls this for a default type, such as
            // AnalysisDesign, gets ArgumentOutOfRangeException.
            if (m_keeperPropertyNames.ContainsKey(ismObjectType))
                throw new ArgumentOutOfRangeException("ISM Type " + ismObjectType.ToString() + " has already been added via AddKeeperObjectType");

            // The type starts with an empty property set. If nothing is added, objects of that
            // type are kept, but all their clearable properties are cleared.
            m_keeperPropertyNames.Add(ismObjectType, new Dictionary<String, Boolean>());
        }

        public void RemoveKeeperObjectType(IsmObjectType ismObjectType)
        {
            // Removing a type that was never added throws, unlike RemoveKeeperProperty for an
            // unknown name.
            if (!m_keeperPropertyNames.ContainsKey(ismObjectType))
                throw new ArgumentOutOfRangeException("ISM Type " + ismObjectType.ToString() + " has not been added via AddKeeperObjectType");

            m_keeperPropertyNames.Remove(ismObjectType);
            if (ismObjectType == m_cachedLastObjectType)
            {
                m_cachedLastObjectType = IsmObjectType.Unset;
                m_cachedKeeperPropertiesForLastObjectType = null;
            }
        }

        /// <summary>
        /// Adds a property to keep for the given object type.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// ismPropertyName
        /// </exception>
        /// Methods AddKeeperProperty() and RemoveKeeperProperty() allow you to tweak the filter
        /// if the defaults are not good enough or not applicable to some types.
        public void AddKeeperProperty(IsmObjectType ismObjectType, String ismPropertyName)
        {
            // Checked up front so a null name fails here with the parameter named, instead of
            // inside the dictionary.
            if (ismPropertyName == null)
                throw new ArgumentNullException("ismPropertyName");

            // This throws ArgumentOutOfRangeException if the type was not added with
            // AddKeeperObjectType.
            var map = GetPropertyMap(ismObjectType);
            // Indexer assignment makes adding the same property twice a no-op rather than an
            // error.
            map[ismPropertyName] = true;
        }

        public void RemoveKeeperProperty(IsmObjectType ismObjectType, String ismPropertyName)
        {
            if (ismPropertyName == null)
                throw new ArgumentNullException("ismPropertyName");

            var map = GetPropertyMap(ismObjectType);
            // Removing a name that is not present is silently ignored. An unregistered type still
            // throws inside GetPropertyMap.
            map.Remove(ismPropertyName);
        }

        // IIsmModelFilter overrides.

        /// <summary>
        /// Checks whether the type is the last looked-up type or one of the types in the filter list.
        /// </summary>
        public override bool KeepObjectType(IsmObjectType ismObjectType)
        {
            // A shortcut for the base FilterModel pattern, which asks about one type and then
            // about each of its properties in turn.
            if (ismObjectType == m_cachedLastObjectType)
                return true;

            return m_keeperPropertyNames.ContainsKey(ismObjectType);
        }

        public override bool KeepObjectTypeProperty(IsmObjectType ismType, String ismPropertyName)
        {
            if (ismPropertyName == null)
                throw new ArgumentNullException("ismPropertyName");

            // In the base FilterModel this is reached only for objects whose type passed
            // KeepObjectType, so the throw for an unregistered type does not occur there.
            var map = GetPropertyMap(ismType);
            return map.ContainsKey(ismPropertyName);
        }

        /// <summary>
        /// Returns the object types registered to be kept.
        /// </summary>
        /// <returns>The object types to keep.</returns>
        public override IList<IsmObjectType> GetPreFilterTypeList()
        {
            // A new list is built on each call, in dictionary enumeration order, which is not
            // guaranteed. Removing every type gives an empty list, which is not the same as null.
            IList<IsmObjectType> ismTypesToKeep = new List<IsmObjectType>();

            foreach (var entry in m_keeperPropertyNames)
            {
                ismTypesToKeep.Add(entry.Key);
            }

            return ismTypesToKeep;
        }

        #region Class Internals

        /// <summary>
        /// Get the dictionary corresponding to this object type from the map held by this object.
        /// </summary>
        /// <param name="ismObjectType">The ISM type to get keeper properties for.</param>
        /// <returns>The keeper properties of the type.</returns>
        protected Dictionary<String, Boolean> GetPropertyMap(IsmObjectType ismObjectType)
        {
            // Single-entry cache keyed by type. A hit returns the stored dictionary without a
            // lookup.
            if (ismObjectType != m_cachedLastObjectType)
            {
                Dictionary<String, Boolean> cachedPropertyMap;
                // An unregistered type throws ArgumentOutOfRangeException and leaves the cache
                // unchanged.
                if (!m_keeperPropertyNames.TryGetValue(ismObjectType, out cachedPropertyMap))
                    throw new ArgumentOutOfRangeException("ISM Type " + ismObjectType.ToString() + " was never added via AddKeeperObjectType");

                // The cached dictionary is the same instance held in m_keeperPropertyNames, so
                // edits through it change the filter.
                m_cachedKeeperPropertiesForLastObjectType = cachedPropertyMap;
                m_cachedLastObjectType = ismObjectType;
            }
            return m_cachedKeeperPropertiesForLastObjectType;
        }

        private Dictionary<IsmObjectType, Dictionary<String, Boolean>> m_keeperPropertyNames;
        private Dictionary<String, Boolean> m_cachedKeeperPropertiesForLastObjectType;
        private IsmObjectType m_cachedLastObjectType;
        #endregion Class Internals
    }
}
