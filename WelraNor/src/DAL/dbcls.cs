/*
 * Declares an empty class that has only a parameterless constructor.
 */
using Domain.Services.Impl;
using LiteDB;
using Domain.Model;


namespace WelraNor.DAL
{
    public class dbcls
    {
        public dbcls()
        {

        }
    }
}
