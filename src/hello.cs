using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;

namespace AppDomainDemo
{
  /// <summary>
  /// Deriving from MarshalByRefObject means callers in another domain get a proxy, so say() runs
  /// here in the child domain rather than on a copy.
  /// </summary>
  public class hello : MarshalByRefObject, IHello //implementing IHello Class
   {
    AppDomain ad = null;
    IReply reply_ = null;
    //------<constructor of the class>------
    public hello()
    {
      ad = AppDomain.CurrentDomain;
      Console.Write("\n  Constructing hello in AppDomain {0}",ad.FriendlyName);
    }
    //------<say() method of the class>------
    public virtual void say()
    {
      Console.Write("\n  Hello CSE681 - Software Modeling & Analysis");
      Console.Write("\n  Speaking from AppDomain {0}",ad.FriendlyName);
      // Without a registered receiver, say() only prints.
      if(reply_ != null)
        reply_.answer("Hello from child AppDomain");
    }

    //------<setCallBack() method of the class>------
    public virtual void setCallBack(IReply reply) {
      reply_ = reply;
    }
  }
}
