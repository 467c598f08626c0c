/*
 * Upserts user info and reads back one record without any key.
 */
using Domain.Model;

namespace Domain.DataAccess
{
    public interface IUserInfoDao
    {
        bool Upsert(UserInfo user);
        UserInfo Get();
    }
}
