#pragma warning disable 1591

#pragma warning restore 1591

namespace Com.Google.Android.Gms.Common.Api
{
    #region Interfaces
    public interface Result
    {
        global::Com.Google.Android.Gms.Common.Api.Status getStatus();
    }
    public interface ResultCallback<R> where R : global::Com.Google.Android.Gms.Common.Api.Result
    {
        void onResult(R arg_Result_1);
    }
    #endregion
}
