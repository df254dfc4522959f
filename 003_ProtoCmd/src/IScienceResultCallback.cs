/// <summary>
/// The receiver of the science (theological college) results that ScienceNetWork.Init takes; no result is
/// handed on in this code.
/// </summary>
public interface IScienceResultCallback
{
}
