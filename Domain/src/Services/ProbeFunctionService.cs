/*
 * Validates probe function records and stores them through IProbeFunctionDao, reporting each
 * result as a (success, message) tuple whose message comes from MessageManager. Add and Update
 * both run ValidModel first and stop if it returns a message; Add also refuses a name that is
 * already stored. Exceptions inside the try blocks are logged and turned into a generic exception
 * message, and the read methods return null instead of throwing. GetFluorescenceQuenching builds a
 * preset in memory without storing it.
 */
using Common;
using Common.Global;
using Domain.Model;
using WelraNor.Common.Logger;
using Domain.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Domain.Services
{
    public class ProbeFunctionService : IProbeFunctionService
    {
        IProbeFunctionDao _probeFunction;
        ILogger _logger;

        public ProbeFunctionService( IProbeFunctionDao probeFunction,  ILogger logger)
        {
            _probeFunction = probeFunction;
            _logger = logger;
        }

        public Tuple<bool,string> Add(ProbeFunction value)
        {
            string result = string.Empty;
            // ValidModel runs before the try block, so an exception raised inside it reaches the
            // caller instead of being logged.
            result = ValidModel(value);
            try
            {
                if (!string.IsNullOrEmpty(result))
                {
                    return Tuple.Create(false, result);
                }

                // Uniqueness is checked by Name only, and Update does not repeat this check.
                if (Exist(x => x.Name == value.Name))
                {
                    return Tuple.Create(false, MessageManager.GetMessage("probe_record_exist"));
                }
                
                _probeFunction.Add(value);
                return Tuple.Create(true, string.Empty);
            }
            catch (Exception e)
            {
                _logger.Error(e, "");
                return Tuple.Create(false, MessageManager.GetMessage("exception"));
            }
            
        }

        public Tuple<bool, string> Update(ProbeFunction value)
        {
            string result = string.Empty;
            result = ValidModel(value);
            try
            {
                if (!string.IsNullOrEmpty(result))
                {
                    return Tuple.Create(false, result);
                }
                _probeFunction.Update(value);
                return Tuple.Create(true, string.Empty);
            }
            catch (Exception e)
            {
                _logger.Error(e, "");
                return Tuple.Create(false, MessageManager.GetMessage("exception"));
            }
        }

        /// <summary>
        /// Returns an empty string when the value passes. Otherwise it returns the message for the
        /// first rule that fails, checked in this order: null, negative LaserPower, AvgTime below
        /// 1, then laser kept on outside Quick mode. Example: LaserPower 0, AvgTime 1,
        /// KeepLaserLightOn Yes and ProbeMode Quick pass all four rules.
        /// </summary>
        private string ValidModel(ProbeFunction value)
        {
            string result = string.Empty;
            if (value == null)
            {
                result += MessageManager.GetMessage("probe_param_null");
                return result;
            }
            if (value.LaserPower < 0)
            {
                return MessageManager.GetMessage("probe_function_parameter");
            }
            if (value.AvgTime < 1)
            {
                return MessageManager.GetMessage("probe_function_parameter");
            }
            if (value.KeepLaserLightOn == (int)YesOrNo.Yes && value.ProbeMode != ProbeMode.Quick)
            {
                return MessageManager.GetMessage("probe_function_keep_laser_on");
            }
            return result;
        }


        /// <summary>
        /// Unlike the other writing methods, Delete has no try block, so DAO exceptions reach the
        /// caller.
        /// </summary>
        public void Delete(string Id)
        {
            _probeFunction.Delete(Id);
        }

        public IEnumerable<ProbeFunction> GetAll()
        {
            try
            {
                return _probeFunction.GetAll();
            }
            catch (Exception e)
            {
                _logger.Error(e, "");
                // A read failure returns null rather than an empty sequence, so callers must check
                // for null.
                return null;
            }
        }

        /// <summary>
        /// A null query is passed to the DAO unchanged.
        /// </summary>
        public IEnumerable<ProbeFunction> GetFunctions(Expression<Func<ProbeFunction, bool>> query = null)
        {
            try
            {
                return _probeFunction.GetFunctions(query);
            }
            catch (Exception e)
            {
                _logger.Error(e, "");
                return null;
            }
        }

        /// <summary>
        /// The preset passes ValidModel: Quick is the only mode that allows KeepLaserLightOn Yes,
        /// and an AvgTime of 1 meets the minimum.
        /// </summary>
        public ProbeFunction GetFluorescenceQuenching()
        {
            return new ProbeFunction
            {
                Name = MessageManager.GetMessage("fluorescence_quenching"),
                IntegrationTime = 2000,
                KeepLaserLightOn = (int)YesOrNo.Yes,
                IsFactoryAdd = true,
                LaserPower = 100,
                Modified = DateTime.Now,
                ProbeMode = ProbeMode.Quick,
                TimeSpan = 500,
                AvgTime = 1,
                Description = MessageManager.GetMessage("fluorescence_quenching")
            };
        }

        public bool Exist(Expression<Func<ProbeFunction, bool>> query)
        {
            return _probeFunction.Exist(query);
        }
    }
}
