/*
 * Models single errors, ordered collections of them, and the exceptions that carry them to
 * callers. NymsError holds a code and a raw message; when displayCode is set, it builds its
 * display text by appending the NymsErrors.Msgs.Error word and the code. NymsErrorCollection is a
 * typed CollectionBase list that finds errors by code, converts server error collections through
 * NymsErrors.GetErrorMessage, and joins messages into one display string. NymsMethodException
 * wraps such a collection and rebuilds its Message from it, while NymInUseException carries
 * suggested alternative names.
 */
using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;

namespace Prisatra.Nyms.Interface.NymTypes
{
    /// <summary>
    /// Class object to hold error information.
    /// </summary>
    public  class NymsError : IComparable
    {
        /// <summary>
        /// The defaults describe an empty error: code 0, the value of UNKNOWN_ERROR, an empty
        /// message, and no code suffix.
        /// </summary>
        private int code = 0;
        private string message = "";
        /// <summary>
        /// Set only by the three-argument constructor; DisplayCode has no setter, so the flag is
        /// fixed for the object's lifetime.
        /// </summary>
        private bool displayCode = false;

        /// <summary>
        /// Constructs an empty error object.
        /// </summary>
        public NymsError()
        {

        }

        /// <summary>
        /// Constructs an error object with an error code and error message specified.
        /// </summary>
        /// <param name="code"></param>
        /// <param name="message"></param>
        public NymsError(int code, string message)
        {
            this.code = code;
            this.message = message;
        }

        /// <summary>
        /// Constructs an error object with an error code, error message, and determines whether the code is displayed with the message.
        /// </summary>
        /// <param name="code"></param>
        /// <param name="message"></param>
        /// <param name="displayCode"></param>
        public NymsError(int code, string message, bool displayCode)
        {
            this.code = code;
            this.message = message;
            this.displayCode = displayCode;
        }

        /// <summary>
        /// Gets or sets the error code associated with the error message.
        /// </summary>
        public int Code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }

        /// <summary>
        /// Gets or sets the error message shown to the user.
        /// </summary>
        public string Message
        {
            get
            {
                // Only the getter formats; the setter stores raw text, so reading Message back can
                // return more than was set. For example, code 19005 with displayCode and the
                // default word gives "<text> (Error 19005)".
                if (!displayCode)
                {
                    return message;
                }
                else
                {
                    return String.Format(
                        "{0} ({1} {2})",
                        message,
                        NymsErrors.Msgs.Error,
                        code.ToString()
                    );

                }
            }
            set
            {
                message = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether to display the error code or not.
        /// </summary>
        public bool DisplayCode
        {
            get
            {
                return displayCode;
            }
        }

        /// <summary>
        /// Gets the Error and Code as a string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Uses the raw message and ignores displayCode, so the code appears only once here,
            // after two spaces and "Code:".
            return String.Format("Error: {0}  Code: {1}.", message, code.ToString());
        }

        /// <summary>
        /// Compares an error object to use for sorting.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CompareTo(object obj)
        {
            NymsError error = obj as NymsError;

            // Any object that is not a NymsError, including null, compares as equal (0) instead of
            // throwing.
            if( error == null )
            {
                return 0;
            }
            // Orders by numeric code alone; messages take no part, so two errors with the same
            // code compare as equal.
            return this.code.CompareTo(error.code);
        }
    }

    /// <summary>
    /// Class containing a collection of errors.
    /// </summary>
    public class NymsErrorCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Gets or Sets an error at a specified index.
        /// </summary>
        public NymsError this[int index]
        {
            get
            {
                // Casts the stored item back to NymsError; the typed methods of this class only
                // ever store NymsError values.
                return ( (NymsError) List[index] );
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// Adds an error object to the collection.
        /// </summary>
        /// <param name="error"></param>
        /// <returns></returns>
        public int Add(NymsError error)
        {
            // Returns the zero-based index of the new item, as List.Add does.
            return List.Add(error);
        }

        /// <summary>
        /// Adds an error code, message to the collection.
        /// </summary>
        /// <param name="code"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public int Add(int code, string message)
        {
            return List.Add(new NymsError(code, message));
        }

        /// <summary>
        /// Adds an error code, message and display code to the collection
        /// </summary>
        /// <param name="code"></param>
        /// <param name="message"></param>
        /// <param name="displayCode"></param>
        /// <returns></returns>
        public int Add(int code, string message, bool displayCode)
        {
            return List.Add(new NymsError(code, message, displayCode));
        }

        /// <summary>
        /// Adds a collection of errors to the collection.
        /// </summary>
        /// <param name="errorList"></param>
        public void AddRange(NymsErrorCollection errorList)
        {
            // A null argument is ignored. Otherwise the same NymsError objects are added, so both
            // collections share them, and a change made through one is visible in the other.
            if (errorList != null)
            {
                foreach (NymsError error in errorList)
                {
                    List.Add(error);
                }
            }
        }

        /// <summary>
        /// Insert a NymsError object at a specified index.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="error"></param>
        public void Insert(int index, NymsError error)
        {
            List.Insert(index, error);
        }

        /// <summary>
        /// Removes an error object.
        /// </summary>
        /// <param name="error"></param>
        public void Remove(NymsError error)
        {
            List.Remove(error);
        }

        /// <summary>
        /// Determines whether the collection contains a specified error object.
        /// </summary>
        /// <param name="error"></param>
        /// <returns></returns>
        public bool Contains(NymsError error)
        {
            // Uses Equals, which NymsError does not override, so this matches the same instance
            // only; Contains(int) tests by code instead.
            return List.Contains(error);
        }

        /// <summary>
        /// Determines whether the collection contains an error object with a specified code. 
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool Contains(int code)
        {
            // Linear scan for any entry with the code. GetErrorMessage calls this before
            // FindByCode, so each lookup walks the list twice.
            foreach (NymsError error in List)
            {
                if (error.Code == code)
                {
                    return true;

                }
            }

            return false;
        }

        /// <summary>
        /// Returns the index of a specified error object in the collection.
        /// </summary>
        /// <param name="error"></param>
        /// <returns></returns>
        public int IndexOf(NymsError error)
        {
            return List.IndexOf(error);
        }

        /// <summary>
        /// Returns an error object with the featured code.
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public NymsError FindByCode(int code)
        {
            // Returns the first entry with a matching code, or null if there is none.
            foreach (NymsError error in List)
            {
                if (error.Code == code)
                {
                    return error;

                }
            }

            return null;
        }

        /// <summary>
        /// Copies an error collection to the an array starting at the specified index.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="index"></param>
        public void CopyTo(NymsError[] array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Returns a NymsErrorCollection from an PRISATRA_ErrorCollection object.
        /// </summary>
        /// <param name="errorList"></param>
        /// <returns></returns>
        public static NymsErrorCollection FromPRISATRA_ErrorCollection(Prisatra.Nyms.Interface.ServerDialog.PRISATRA_ErrorCollection errorList)
        {
            // The whole conversion runs under a lock on the NymsErrorCollection type object, so
            // conversions run one at a time; GetErrorMessage takes its own locks inside it.
            lock (typeof(NymsErrorCollection))
            {
                NymsErrorCollection tempErrorList = new NymsErrorCollection();

                // A null errorList makes this foreach throw NullReferenceException.
                foreach (Prisatra.Nyms.Interface.ServerDialog.PRISATRA_Error prisatraError in errorList)
                {
                    // Built with the parameterless constructor, so displayCode stays false. When
                    // the catalogue entry shows its code, the suffix is already part of the string
                    // GetErrorMessage returns and is kept as plain text. Server code 19005 gives a
                    // message ending in "(Error 19005)"; an unlisted 19999 gives "Unspecified
                    // Error (19999)".
                    NymsError nymsError = new NymsError();

                    nymsError.Code = prisatraError.code;
                    nymsError.Message = NymsErrors.GetErrorMessage(prisatraError.code);

                    tempErrorList.Add(nymsError);
                }

                return tempErrorList;
            }
        }

        /// <summary>
        /// Returns an array of NymsError objects.
        /// </summary>
        /// <returns></returns>
        public NymsError[] ToArray()
        {
            // The new array has exactly Count slots and holds the same NymsError references as the
            // list.
            NymsError[] errorArray = new NymsError[List.Count];
            List.CopyTo(errorArray, 0);
            return errorArray;
        }

        /// <summary>
        /// Gets the error messages in the collection formatted correctly
        /// for display to the user.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string errorMessage = "";

            // Zero errors give an empty string; one error gives its Message alone, without
            // numbering.
            if (this.Count == 1)
            {
                errorMessage = this[0].Message;
            }
            else if (this.Count > 1)
            {
                StringBuilder builder = new StringBuilder();

                for (int i = 0; i < this.Count; i++)
                {
                    if (i > 0)
                    {
                        builder.Append("\n");
                    }
                    // Two or more errors become a numbered list: each line is indented by three
                    // spaces, lines are separated by \n, and there is no trailing newline. Errors
                    // A and B give "   1. A\n   2. B".
                    builder.Append("   " + (i + 1) + ". " + this[i].Message);
                }
                errorMessage = builder.ToString();
            }

            return errorMessage;
        }
    }

    /// <summary>
    /// Exception thrown from those methods that return a collection of error messages.
    /// </summary>
    public class NymsMethodException : System.ApplicationException
	{
		private string message;
        private NymsErrorCollection errorList;
		private int errorCount = 0;

		/// <summary>
		/// Construct a new NymsMethodException with a simple message.
		/// </summary>
		/// <param name="message"></param>
		public NymsMethodException(string message)
		{
			// A plain message becomes one error with code 0 and no code suffix, so Message returns
			// the text unchanged and Errors is not null.
			this.message = message;
			errorCount = 1;
            errorList = new NymsErrorCollection();
            errorList.Add(new NymsError(0, message));
		}

        /// <summary>
        /// Construct a new NymsMethodException with a NymsError object.
        /// </summary>
        /// <param name="error"></param>
        public NymsMethodException(NymsError error)
        {
            errorCount = 0;
            errorList = new NymsErrorCollection();
            errorList.Add(error);
            errorCount = errorList.Count;
            // message is a snapshot of the display text taken at construction; the Message
            // property rebuilds its text from errorList on each read.
            message = errorList.ToString();
        }

        /// <summary>
        /// Construct a new NymsMethodException with an PRISATRA_ErrorCollection.
        /// </summary>
        /// <param name="errorList"></param>
        public NymsMethodException(Prisatra.Nyms.Interface.ServerDialog.PRISATRA_ErrorCollection errorList)
        {
            errorCount = 0;
            // Each server code is turned into catalogue text, and codes without an entry appear as
            // "Unspecified Error (n)" with their number.
            this.errorList = NymsErrorCollection.FromPRISATRA_ErrorCollection(errorList);
            errorCount = this.errorList.Count;
            message = this.errorList.ToString();
        }

        /// <summary>
        /// Gets the error messages in the collection formatted correctly
        /// for display to the user.
        /// </summary>
        public override string Message
		{
			get
			{
                // Rebuilt from errorList on every read, so edits made through Errors, or a changed
                // Msgs.Error word, show up here. ErrorCount, in contrast, keeps the count taken at
                // construction.
                if (errorList == null)
                {
                    return message;
                }
                else
                {
                    return errorList.ToString();
                }
			}
		}

		/// <summary>
		/// Gets the number of errors.
		/// </summary>
		public int ErrorCount
		{
			get
			{
				return errorCount;
			}
		}

        /// <summary>
        /// Gets the collection of NymsErrors.
        /// </summary>
        public NymsErrorCollection Errors
        {
            get
            {
                // Returns the live collection held by the exception, not a copy.
                return errorList;
            }
        }
	}

    /// <summary>
    /// Exception thrown from those methods that specifically check for a suggestion list.
    /// </summary>
    public class NymInUseException : System.ApplicationException
    {
        private string[] suggestedNyms;
        private Prisatra.Nyms.Interface.ServerDialog.StringCollection suggestedNymsCol;

        /// <summary>
        /// Construct a new NymInUseException with a suggestion list.
        /// </summary>
        /// <param name="suggestionList"></param>
        public NymInUseException(Prisatra.Nyms.Interface.ServerDialog.StringCollection suggestionList)
        {
            // No message is passed to the base constructor, so Message is the default text
            // ApplicationException supplies; the suggestions are read through the two properties
            // below.
            suggestedNymsCol = suggestionList;
            suggestedNyms = Prisatra.Nyms.Interface.ServerDialog.StringCollection.ToArray(suggestionList);
        }

        /// <summary>
        /// Returns the list of suggested Nyms.
        /// </summary>
        public string[] SuggestedNyms
        {
            get
            {
                return suggestedNyms;
            }
        }
        /// <summary>
        /// Returns the list of suggested Nyms in a user API StringCollection.
        /// </summary>
        public Prisatra.Nyms.Interface.ServerDialog.StringCollection SuggestedNymsCollection
        {
            get
            {
                return suggestedNymsCol;
            }
        }
    }
}
