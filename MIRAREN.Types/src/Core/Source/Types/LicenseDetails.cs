/*
 * Describes the license state of one feature. ILicenseInterface.GetLicense takes an
 * IETELicenseCallback, whose OnLicenseCallback method receives a LicenseDetails instance.
 */
namespace MIRAREN.Types
{

    public interface ILicenseInterface
    {
        bool GetLicense(IETELicenseCallback objCallback);
    }

    public class LicenseDetails
    {
        public string FeatureName
        {
            get;
            set;
        }

        public string FeatureStatus
        {
            get;
            set;
        }

        public string FeatureType
        {
            get;
            set;
        }

        public string FeatureVersion
        {
            get;
            set;
        }

        public string FeatureExpiration
        {
            get;
            set;
        }
        public bool IsDemo
        {
            get;
            set;
        }

        public int DaysUntilExpiration
        {
            get;
            set;
        }

        /// <summary>
        /// IsExpired, IsDemo and DaysUntilExpiration are set separately, and nothing here keeps
        /// them consistent with each other or with FeatureExpiration.
        /// </summary>
        public bool IsExpired
        {
            get;
            set;
        }
    }
}
