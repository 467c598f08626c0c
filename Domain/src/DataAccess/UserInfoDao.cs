using Domain.Model;
using LiteDB;
using System;
using System.Linq;
using WelraNor.Common.Logger;

namespace Domain.DataAccess
{
    /// <summary>
    /// The one user record; Get gives an empty one until it is first saved.
    /// </summary>
    public class UserInfoDao : IUserInfoDao
    {
        private readonly ILiteCollection<UserInfo> _collection;
        private readonly ILogger _logger;

        public UserInfoDao(LiteDatabase db, ILogger logger)
        {
            _collection = db.GetCollection<UserInfo>("userinfo");
            _logger = logger;
        }

        public UserInfo Get()
        {
            return _collection.FindAll().FirstOrDefault() ?? new UserInfo();
        }

        /// <summary>
        /// True once the record is stored, whether it was inserted or updated.
        /// </summary>
        public bool Upsert(UserInfo user)
        {
            try
            {
                _collection.Upsert(user);
                return true;
            }
            catch (Exception e)
            {
                _logger.Error(e, "保存用户信息异常！");
                return false;
            }
        }
    }
}
