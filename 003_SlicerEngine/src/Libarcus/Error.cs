namespace Slicer.Engine.LibArcus
{
	/// <summary>
	/// Utility class storing information about the error that occurred.
	/// </summary>
	public class Error
	{
		/// Default constructor
		/// Creates an unknown error with empty message and no native error code
		public Error()
		{
			_error_code = ErrorCode.UnknownError;
			_fatal_error = false;
			_native_error_code = 0;
		}

		/// Constructor
		/// Error_code: Consult the ErrorCode enum list for a detailed explanation on the
		///             various error codes
		/// error_message: Textual representation of the error (this may be shown to
		///                an user)
		/// Native error code will be set by a call to setNativeErrorCode after creation
		public Error(ErrorCode error_code, string error_message) : this()
		{
			_error_code = error_code;
			_error_message = error_message;
		}

		/// Returns the error code
		public ErrorCode getErrorCode()
		{
			return _error_code;
		}

		/// Returns the string representation of the error
		public string getErrorMessage()
		{
			return _error_message;
		}

		/// Returns whether this error is deemed fatal
		public bool isFatalError()
		{
			return _fatal_error;
		}

		/// Returns whether this error is considered valid
		///
		/// Note: this function returns true if either the error code and/or
		/// the error message is not null/empty.
		/// Try to avoid creating Error objects when there are no errors!
		/// This is just a convenience function, in case the information
		/// requested from a function is undesirable
		public bool isValid()
		{
			return _error_code != ErrorCode.UnknownError || !string.IsNullOrEmpty(_error_message);
		}

		/// Returns the native error code, 0 if none was set
		public int getNativeErrorCode()
		{
			return _native_error_code;
		}

		public void setFatalError(bool fatal)
		{
			_fatal_error = fatal;
		}

		public void setNativeErrorCode(int code)
		{
			_native_error_code = code;
		}

		/// Returns the full string representation of this error
		public string toString()
		{
			return (_fatal_error ? "Arcus Fatal Error (" : "Arcus Error (") + _error_code.ToString() +
				   (_native_error_code != 0 ? ", native " + _native_error_code.ToString() : "") + "): " + _error_message;
		}

		private ErrorCode _error_code;
		private string _error_message;
		private bool _fatal_error;
		private int _native_error_code;
	};
}
