using System;

namespace em2668
{
	/// <summary>
	/// Thrown when the user gives up at first start; the program then ends quietly.
	/// </summary>
	public class UserRequestedShutdownException : Exception
	{
	}
}
