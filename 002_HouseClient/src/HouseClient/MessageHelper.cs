/*
 * Provides a lazily created shared holder for a list of posts, an abstract message type tied to
 * one post that subclasses implement to send and fetch messages, and a plain record for one
 * received message. The holder's list is created empty in the private constructor and exposed
 * directly.
 */
using System;
using System.Collections.Generic;
using HouseCommon;
using System.Net.Security;

namespace HouseClient
{
    public class ImMessageHelper
    {
        private static object _syncRoot = new object();
        private static ImMessageHelper _instance;

        List<HousePostBase> _postList = null;
        private ImMessageHelper()
        {
           
            _postList = new List<HousePostBase>();
        }

        public static ImMessageHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    // The second null check inside the lock stops two threads that both passed the
                    // first check from each creating an instance.
                    lock (_syncRoot)
                    {
                        if (_instance == null)
                        {
                            _instance = new ImMessageHelper();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Returns the stored list itself, so additions by any caller are visible to everyone else
        /// who reads it through Instance.
        /// </summary>
        public List<HousePostBase> PostInfos
        {
            get { return _postList; }
        }
        public void Initial()
        {
            
        }

        private void AppendUsers(List<SiteUserInfo> users, PostWebSite site)
        {

        }
    }

    public abstract class ImMessage
    {
        protected HousePostBase PostBase;
        public string Name = string.Empty;

        public ImMessage(HousePostBase post)
        {
            PostBase = post;
        }

        public abstract bool SendMessage(string userName, string msg);


        public abstract List<ImMessageItem> GetMessageInfo();
    }

    public class ImMessageItem
    {
        public string PostId;
        public long Guid = 1385736542788;
        public string Form;
        public string To;
        public string UserName;
        public string Url;
        public string UserId;
        public string Title;
        public string UpdateTime;
        public DateTime RecvTime;
        public string LastMsgId;
        public string Message;
    }
}
