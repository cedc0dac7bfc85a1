// Stand-in for the native ISM runtime (not to be had here): the API object that GetInterface hands
// out. Models are made in memory and kept in XML repositories (see Repository). There is no user
// interface here: the ...WithUi calls do what the ...WithoutUi ones do. Reading a repository
// through a filter loads the filter's file, makes the named class, calls Initialize with the
// initializer and then FilterModel, as the runtime does.
using System;
using System.Collections.Generic;
using System.Reflection;
using Bentley.Structural.Ism.Api_9_0;
using Bentley.Structural.Ism.Api_9_0.IModelHub;

namespace Bentley.Structural.Ism.EntryPoint_1_0
{
    internal sealed class IsmApi
    {
        private readonly IIsmGeometryApi m_geometryApi = Forwarder.Create<IIsmGeometryApi>(new GeometryApi());
        private readonly IIsmIModelHubApi m_iModelHubApi;
        private IsmLengthUnit m_lengthUnit = IsmLengthUnit.Meter;
        private IsmForceUnit m_forceUnit = IsmForceUnit.Newton;
        private IsmMassUnit m_massUnit = IsmMassUnit.Kilogram;
        private IsmAngleUnit m_angleUnit = IsmAngleUnit.Radian;
        private IsmTemperatureUnit m_temperatureUnit = IsmTemperatureUnit.Celsius;
        private IsmUserUnits m_userUnits = IsmUserUnits.SI;

        internal IsmApi()
        {
            m_iModelHubApi = Forwarder.Create<IIsmIModelHubApi>(new IModelHubApi(this));
        }

        internal string ApplicationName { get; private set; }

        internal string UnitsText()
        {
            return string.Join(" ", m_lengthUnit, m_forceUnit, m_massUnit, m_angleUnit, m_temperatureUnit, m_userUnits);
        }

        private IIsmApi Self
        {
            get { return Forwarder.Create<IIsmApi>(this); }
        }

        public IIsmGeometryApi GeometryApi
        {
            get { return m_geometryApi; }
        }

        public IIsmIModelHubApi IModelHubApi
        {
            get { return m_iModelHubApi; }
        }

        public string ImplementationVersion()
        {
            return "9.0 (stand-in)";
        }

        public void BuildCaches()
        {
        }

        public void SetApplicationName(string applicationName)
        {
            ApplicationName = applicationName;
        }

        public void SetApiUnits(IsmLengthUnit lengthUnit, IsmForceUnit forceUnit, IsmMassUnit massUnit, IsmAngleUnit angleUnit, IsmTemperatureUnit temperatureUnit)
        {
            m_lengthUnit = lengthUnit;
            m_forceUnit = forceUnit;
            m_massUnit = massUnit;
            m_angleUnit = angleUnit;
            m_temperatureUnit = temperatureUnit;
        }

        public void GetApiUnits(out IsmLengthUnit lengthUnit, out IsmForceUnit forceUnit, out IsmMassUnit massUnit, out IsmAngleUnit angleUnit, out IsmTemperatureUnit temperatureUnit)
        {
            lengthUnit = m_lengthUnit;
            forceUnit = m_forceUnit;
            massUnit = m_massUnit;
            angleUnit = m_angleUnit;
            temperatureUnit = m_temperatureUnit;
        }

        public void SetUserUnits(IsmUserUnits userUnits)
        {
            m_userUnits = userUnits;
        }

        public IIsmModel CreateModel()
        {
            return new IsmModel();
        }

        public IIsmModel ReadRepository(string repositoryPath, string filterDllPath, string filterClassName, string filterInitializer)
        {
            IsmModel model = Repository.Read(repositoryPath);
            Filter(model, filterDllPath, filterClassName, filterInitializer);
            return model;
        }

        public IIsmModel ReadRepositoryWithoutUi(string repositoryPath, string filterDllPath, string filterClassName, string filterInitializer)
        {
            return ReadRepository(repositoryPath, filterDllPath, filterClassName, filterInitializer);
        }

        public IIsmModel ReadRepositoryWithUi(string repositoryPath, string filterDllPath, string filterClassName, string filterInitializer)
        {
            return ReadRepository(repositoryPath, filterDllPath, filterClassName, filterInitializer);
        }

        public void CreateRepository(string repositoryPath, IIsmModel model, string historyLogMessage)
        {
            Repository.Write(repositoryPath, (IsmModel)model, this, IsmChangeMagnitude.Major, historyLogMessage, true);
        }

        public void CreateRepositoryWithoutUi(string repositoryPath, IIsmModel model, string historyLogMessage)
        {
            CreateRepository(repositoryPath, model, historyLogMessage);
        }

        public bool CreateRepositoryWithUi(string repositoryPath, IIsmModel model)
        {
            CreateRepository(repositoryPath, model, null);
            return true;
        }

        /// <summary>
        /// The application's model, through the filter when one is named, becomes the repository's
        /// next revision.
        /// </summary>
        public void UpdateRepositoryWithoutUi(string repositoryPath, IIsmModel appModel, string filterDllPath, string filterClassName,
            string filterInitializer, IsmChangeMagnitude magnitude, string historyLogMessage)
        {
            Filter((IsmModel)appModel, filterDllPath, filterClassName, filterInitializer);
            Repository.Write(repositoryPath, (IsmModel)appModel, this, magnitude, historyLogMessage, false);
        }

        public bool UpdateRepository(string repositoryPath, IIsmModel appModel, string filterDllPath, string filterClassName, string filterInitializer)
        {
            UpdateRepositoryWithoutUi(repositoryPath, appModel, filterDllPath, filterClassName, filterInitializer, IsmChangeMagnitude.Minor, null);
            return true;
        }

        public bool UpdateRepositoryWithUi(string repositoryPath, IIsmModel appModel, string filterDllPath, string filterClassName, string filterInitializer)
        {
            return UpdateRepository(repositoryPath, appModel, filterDllPath, filterClassName, filterInitializer);
        }

        public IList<IIsmDesignHistoryRevision> GetDesignHistory(string ismRepositoryPath)
        {
            return Repository.History(ismRepositoryPath);
        }

        private void Filter(IsmModel model, string filterDllPath, string filterClassName, string filterInitializer)
        {
            if (string.IsNullOrEmpty(filterDllPath))
            {
                return;
            }
            Type filterType = Assembly.LoadFrom(filterDllPath).GetType(filterClassName, true);
            var filter = (IIsmModelFilter)Activator.CreateInstance(filterType);
            filter.Initialize(filterInitializer);
            filter.FilterModel(Self, model);
        }
    }
}
