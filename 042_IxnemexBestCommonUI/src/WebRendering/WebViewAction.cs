/*
 * Generic holder pairing an action name with a body of type T; both properties start at their
 * defaults and are freely settable.
 */
namespace Ixnemex.Best.Common.UI.WebRendering
{
   public class WebViewAction<T>
   {
      private T _body;
      private string _action;
      public WebViewAction()
      {
      }
      public T Body
      {
         get { return _body; }
         set { _body = value; }
      }
      public string Action
      {
         get { return _action; }
         set { _action = value; }
      }
   }
}
