/*
 * Defines an exception whose default message is "Access denied", and an IHttpHandler that wraps
 * another handler but throws that exception for every request. The handler also requires session
 * state and reports itself as not reusable.
 */
using System;
using System.Runtime.Serialization;
using System.Web;
using System.Web.SessionState;

namespace Priravex.Manager.Modules
{
   [Serializable]
   public class InvalidSessionException : Exception
   {
      public InvalidSessionException() 
         : base("Access denied") 
      { }

      public InvalidSessionException(string message) 
         : base(message) 
      { }

      public InvalidSessionException(string message, Exception inner) 
         : base(message, inner) 
      { }
      
      /// <summary>
      /// Rebuilds the exception from serialized data, as the [Serializable] attribute requires.
      /// </summary>
      protected InvalidSessionException(SerializationInfo info, StreamingContext context) 
         : base(info, context) 
      { }
   }


   /// <summary>
   /// Ths class used to set IsReusable to false and prevent asp.net to call this objet from other mmeory
   /// </summary>
   class MyHttpHandler : IHttpHandler, IRequiresSessionState
   {
      internal readonly IHttpHandler OriginalHandler;

      public MyHttpHandler(IHttpHandler originalHandler) 
      {
         // Stored as given, null included.
         OriginalHandler = originalHandler;
      }

      public void ProcessRequest(HttpContext context) 
      {
         // Every request reaching this handler ends here.
         throw new InvalidSessionException("MyHttpHandler cannot process requests.");
      }

      public bool IsReusable
      {
         // False tells ASP.NET not to reuse this instance for another request.
         get { return false; }
      }
   }
}
