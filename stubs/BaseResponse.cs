// Stand-in for the outside service-base package: the base class of the REST responses.
namespace NationalInstruments.SystemLink.ServiceBase
{
    /// <summary>
    /// Base class of the response models. No member of it is used, so it stays empty.
    /// </summary>
    public class BaseResponse
    {
    }
}
