/*
 * Stores at most one DeviceColItem under a fixed key; Add replaces it, Remove clears it, and the
 * two getters return its Device or DataPacketedService, or null when nothing is stored.
 */
using Domain.Model;
using WelraNor.Common.Logger;
using System.Collections.Generic;
using System.Linq;

namespace Domain.Services
{
    public class DeviceColService
    {
        /// <summary>
        /// Only the key "default" is ever used, so First() in the getters reads that single entry.
        /// </summary>
        Dictionary<string, DeviceColItem> _deviceCol = new Dictionary<string, DeviceColItem>();
        ILogger _logger;
        public DeviceColService(ILogger logger)
        {
            _logger = logger;
        }

        public void Add(DeviceColItem item)
        {
            // Removing first lets Add overwrite an existing item instead of throwing on a
            // duplicate key.
            if (_deviceCol.ContainsKey("default"))
            {
                _deviceCol.Remove("default");
            }

            _deviceCol.Add("default", item);
        }

        public void Remove()
        {
            if (_deviceCol.ContainsKey("default"))
            {
                _deviceCol.Remove("default");
            }
        }

        public DataPacketedService GetDataPacketedService()
        {
            // When empty, callers get null rather than an exception from First().
            if (_deviceCol.Count() < 1)
            {
                return null;
            }
            
            return _deviceCol.First().Value.DataPacketedService;
        }

        public Device GetDevice()
        {
            if (_deviceCol.Count() < 1)
            {
                return null;
            }

            return _deviceCol.First().Value.Device;
        }
    }

    public class DeviceColItem
    {
        public DataPacketedService DataPacketedService { get; set; }
        public Device Device {get;set;}
    }
}
