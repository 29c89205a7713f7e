using System;
using ProtoBuf;

namespace HouseClient
{
    /// <summary>
    /// The ProtoMember numbers are the wire tags. Renumbering or reusing them breaks exchange with
    /// peers that use the current numbers. A new item defaults to sendType 2, meaning all, and
    /// dataType 0, meaning json.
    /// </summary>
    [ProtoContract]
    public class ReqContextItem
    {
        /// <summary>
        /// 命令号
        /// </summary>
        [ProtoMember(1)]
        public string cmd = null;

        /// <summary>
        /// 子命令号
        /// </summary>
        [ProtoMember(2)]
        public string subCmd = null;

        /// <summary>
        /// 内容
        /// </summary>
        [ProtoMember(3)]
        public string content = null;
        /// <summary>
        /// 耗时
        /// </summary>
        [ProtoMember(4)]
        public int time = 0;
        /// <summary>
        /// 参数数组
        /// </summary>
        [ProtoMember(5)]
        public Array args;
        /// <summary>
        /// 命令发送(  0 1 2)
        /// 0 管理端
        /// 1 客户端
        /// 2 所有
        /// </summary>
        [ProtoMember(6)]
        public int sendType = 2;
        /// <summary>
        /// 数据类型
        /// </summary>
        [ProtoMember(7)]
        public int dataType = 0;//(0 json,1 xml,2 html)
        /// <summary>
        /// 重试次数
        /// </summary>
        [ProtoMember(8)]
        public int retryCount = 0;
        /// <summary>
        /// 请求超时时间
        /// </summary>
        [ProtoMember(9)]
        public int timeOut = 0;
        /// <summary>
        /// 请求是否加密
        /// </summary>
        [ProtoMember(10)]
        public bool isEncrypt = false;
    }
}
