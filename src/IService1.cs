using System.ServiceModel;

namespace WCFService
{
    /// <summary>
    /// Operations are exposed to clients through this contract.
    /// </summary>
    [ServiceContract]
    public interface IService1
    {
        [OperationContract]
        void SetUserName(string userName);

        [OperationContract]
        string GetUserName();
    }
}
