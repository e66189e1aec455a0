namespace MIRAREN
{
	/// <summary>
	/// Numbering starts at 1, so a default (zero) DeviceOrientations value matches no named member.
	/// </summary>
	public enum DeviceOrientations{				
		ReverseLandscape = 1,		
		Landscape = 2,		
		Portrait = 3,
        OnlyLandscape = 4,
		Undefined = 5
	}

	public interface IDeviceOrientation{
		/**
         * Return device orientation.
         *
         * @return device orientation number. 1-reverse landscape 2-landscape 3-portrait,
         * 4 - only landscape
         */
		DeviceOrientations GetOrientation();
		/**
         * Return width of the screen.
         *
         * @return get width of the screen
         */
		int GetWidthOfScreen();			
	}
}
