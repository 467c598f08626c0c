/*
 * Hands out sequence numbers by reserving them from the store in blocks of six, so the store is
 * read and written only once for every six calls.
 */
using Domain.DataAccess;
using WelraNor.Common.Logger;
using System.Collections.Generic;

namespace Domain.Services
{
    public class SequenceNumberService : ISequenceNumberService
    {
        /// <summary>
        /// The lock is static, so it serialises GetSequence across all instances, while each
        /// instance keeps its own cache.
        /// </summary>
        private static readonly object S_LOCKPAD = new object();

        ISequenceNumberDao _sequenceNumberDao;
        ILogger _logger;
        IList<int> _sequence = new List<int>();

        public SequenceNumberService(ISequenceNumberDao sequenceNumberDao, ILogger logger)
        {
            _sequenceNumberDao = sequenceNumberDao;
            _logger = logger;
        }

        public int GetSequence(string category)
        {
            int sequence = 0;
            lock (S_LOCKPAD)
            {
                // Cached numbers are handed out in ascending order before the store is read again.
                if (_sequence.Count > 0)
                {
                    sequence = _sequence[0];
                    _sequence.RemoveAt(0);
                    return sequence;
                }

                // Example: the store holds 10. Then 16 is written back, 10 is returned, and 11 to
                // 15 are cached for the next five calls.
                sequence = _sequenceNumberDao.GetSequence(category);
                int reserved = sequence + 6;
                _sequenceNumberDao.UpdateSequence(reserved, category);
                for (int offset = 1; offset < 6; offset++)
                {
                    _sequence.Add(sequence + offset);
                }
            }
            return sequence;
        }
    }
}
