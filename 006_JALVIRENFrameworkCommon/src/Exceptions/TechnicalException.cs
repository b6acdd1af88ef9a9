using System;
using System.Runtime.Serialization;

namespace JALVIREN.Framework.Common.Exceptions
{
    /// <summary>
    /// This exception is used to throw exceptions in which we don't need a component support. 
    /// </summary>
     [Serializable()]
     public class TechnicalException : BaseException, ISerializable
     {
         #region Serializing of the exception
         //====
         // Serializing of the exception
         //====
         /// <summary>
         /// Constructor that supports serialization.
         /// </summary>
         /// <param name="info"></param>
         /// <param name="context"></param>
         protected TechnicalException(SerializationInfo info, StreamingContext context)
             : base(info, context)
         {
         }
         #endregion

         #region Constructors
         //====
         // Constructors
         //====
         /// <summary>
         /// Constructor using a message.
         /// </summary>
         /// <param name="message"></param>
         public TechnicalException(string message)
             : base(1001, "Unexpected error occurred.", ExceptionSeverity.Error, message)
         {
         }

         /// <summary>
         /// Constructor using a message and inner exception.
         /// </summary>
         /// <param name="message"></param>
         /// <param name="innerException"></param>
         public TechnicalException(string message, Exception innerException)
             : base(1001, "Unexpected error occurred.", ExceptionSeverity.Error, message, innerException)
         {
         }
         #endregion
     }
}
