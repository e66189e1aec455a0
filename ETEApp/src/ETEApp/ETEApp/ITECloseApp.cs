/*
 * Declares closing the app and showing a dialog given an exit password.
 */
using System;

namespace MIRAREN
{
	public interface ITECloseApp
	{
		void CloseTEAPP();
		void ShowExitPasswordDialog(String strExitPassword);
	}
}
