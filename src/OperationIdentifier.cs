/*
 * Turns an OperationType value into the short text name for that operation; for example, Update
 * becomes "Update". The three constants hold those names, and the single switch method picks among
 * them. The remarks note that the names may not be unique.
 */
using System;
using Solrovia.CardAccess.Enums;

namespace Solrovia.CardAccess
{
    /// <summary>
    /// This class provides static methods to identify the operation block type.
    /// </summary>
    public static class OperationIdentifier
    {
        /// <summary>
        /// This is the string identifier of the configure operation.
        /// </summary>
        /// <remarks>
        /// This may nor be unique.
        /// </remarks>
        public const string Configure = "Config";

        /// <summary>
        ///  This is the string identifier of the update operation.
        /// </summary>
        /// <remarks>
        /// This may nor be unique.
        /// </remarks>
        public const string Update = "Update";

        /// <summary>
        /// This is the string identifier of the delete operation.
        /// </summary>
        /// <remarks>
        /// This may nor be unique.
        /// </remarks>
        public const string Delete = "Delete";

        /// <summary>
        /// Returns a string identifier of an associated block of data.
        /// </summary>
        /// <remarks>
        /// These values map to the function codes for the Object Persistence Model.
        /// </remarks>
        /// <param name="operation">The operation.</param>
        /// <returns>A string identifier representing the operation.</returns>
        public static string GetOperationIdentifier(OperationType operation)
        {
            // Configure, Update and Delete map to their constants. None, or any number cast to
            // OperationType outside 1 to 3, reaches the default case and returns null, so callers
            // must handle a null name.
            switch(operation)
            {
                case OperationType.Configure:
                    return Configure;
                case OperationType.Update:
                    return Update;
                case OperationType.Delete:
                    return Delete;
                default:
                    return null;
            }
        }
    }
}
