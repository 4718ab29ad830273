/*
 * Receives the JMessage send result and writes the code and description to the console. Nothing
 * else reacts to it.
 */
using System;
using CN.Jpush.IM.Api;

namespace ZenreVia.Droid.Services
{
    /// <summary>
    /// 消息发送后，会通过回调的方式返回一个结果，得到消息的发送情况。Android端用MessageSendingOptions的setSendingListenner来设置结果回调。
    /// 参考 http://docs.jiguang.cn/jpush/client/Android/android_im_sdk/#_19
    /// </summary>
    public class SendCompleteCallback : BasicCallback
    {
        public override void GotResult(int p0, string p1)
        {
            Console.WriteLine(string.Format("SendCompleteCallback:p1={0},p1={1}", p0, p1));
        }
    }
}
