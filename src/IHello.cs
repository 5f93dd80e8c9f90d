/*
 * Pairs a greeter contract with a reply contract that the greeter can be given.
 */
namespace AppDomainDemo
{
  public interface IHello
  {
    void say();
    void setCallBack(IReply reply);
  }
  public interface IReply
  {
    void answer(string msg);
  }
}
