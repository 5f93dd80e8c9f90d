/*
 * Creates a hello object in a child AppDomain, calls it before and after giving it a Loader
 * callback, and prints replies.
 */
using System;

namespace AppDomainDemo
{
  /// <summary>
  /// As a MarshalByRefObject, Loader reaches the child domain as a proxy, so answer runs here.
  /// </summary>
  public class Loader : MarshalByRefObject, IReply
  {
    //------<answer() receives the child's reply>------
    public void answer(string msg)
    {
      Console.Write("\n  Received \"{0}\" in AppDomain {1}", msg, AppDomain.CurrentDomain.FriendlyName);
    }
    //------<Main() loads hello into a child AppDomain>------
    static void Main()
    {
      AppDomain child = AppDomain.CreateDomain("ChildDomain");
      // Builds hello inside the child domain from this assembly and returns a cross-domain
      // reference.
      IHello h = (IHello)child.CreateInstanceAndUnwrap(typeof(Loader).Assembly.FullName, typeof(hello).FullName);
      h.say();
      h.setCallBack(new Loader());
      h.say();
      Console.Write("\n");
    }
  }
}
