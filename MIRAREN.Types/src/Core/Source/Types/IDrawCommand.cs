namespace MIRAREN.Types
{
    /// <summary>
    /// This file defines the publically visible interfaces for the
    /// commands that GapCore send to UI. 
    /// 
    /// </summary>

    public interface IDrawCommand
    {
        /// <summary>
        /// Receiver and Parameters are typed object, so implementations must cast them themselves.
        /// </summary>
        object Receiver { get;set;}

        object Parameters{ get;set;}

        void Execute();
    }

    public interface IETELicenseCallback
    {
        void OnLicenseCallback(LicenseDetails objLicenseDetails);
    }
}
