/*
 * Declares a delegate type whose only argument is a session index.
 */
namespace MIRAREN
{
	public delegate void ActiveSessionChanged(int iSessionIndex);
}
