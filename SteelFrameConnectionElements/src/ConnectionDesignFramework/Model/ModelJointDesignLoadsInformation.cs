using System.Runtime.InteropServices;
using SteelFrameConnectionElements.Loads;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// The load cases of a model joint: how many there are, and each one's description and
    /// design load type. The model program fills them after creating the holder.
    /// </summary>
    [ComVisible(true), Guid("A4F7C2D9-61B3-4E0A-8D5F-93C1E7B24A55")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointDesignLoadsInformation
    {
        [DispId(1)]
        int LoadsCount { get; }

        [DispId(2)]
        string Description(int Index);

        [DispId(3)]
        DesignLoadType LoadType(int Index);

        [DispId(4)]
        void SetLoad(int Index, string Description, DesignLoadType LoadType);
    }

    /// <summary>
    /// Load cases start with an empty description and the Design type.
    /// </summary>
    public class ModelJointDesignLoadsInformation : IModelJointDesignLoadsInformation
    {
        private readonly string[] mDescriptions;
        private readonly DesignLoadType[] mLoadTypes;

        public ModelJointDesignLoadsInformation(int LoadsCount)
        {
            mDescriptions = new string[LoadsCount];
            mLoadTypes = new DesignLoadType[LoadsCount];
            for (int i = 0; i < LoadsCount; i++)
            {
                mDescriptions[i] = string.Empty;
            }
        }

        public int LoadsCount
        {
            get { return mDescriptions.Length; }
        }

        public string Description(int Index)
        {
            return mDescriptions[Index];
        }

        public DesignLoadType LoadType(int Index)
        {
            return mLoadTypes[Index];
        }

        public void SetLoad(int Index, string Description, DesignLoadType LoadType)
        {
            mDescriptions[Index] = Description;
            mLoadTypes[Index] = LoadType;
        }
    }
}
