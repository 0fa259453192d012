namespace ELDELIO.Define
{
    /// <summary>
    /// Carries one payment to IU8SDK.Pay.
    /// </summary>
    public class U8PayParams
    {
    }
}
