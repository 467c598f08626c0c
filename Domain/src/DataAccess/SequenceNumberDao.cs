/*
 * Keeps per-category counters in the LiteDB collection "sequencenumber". GetSequence only reads
 * the value, so a caller that hands out a number must store the next one through UpdateSequence.
 */
using Domain.Model;
using LiteDB;

namespace Domain.DataAccess
{
    /// <summary>
    /// One record per category holding the next number to hand out; a new category starts at 1.
    /// </summary>
    public class SequenceNumberDao : ISequenceNumberDao
    {
        private readonly ILiteCollection<SequenceNumber> _collection;

        public SequenceNumberDao(LiteDatabase db)
        {
            _collection = db.GetCollection<SequenceNumber>("sequencenumber");
        }

        public int GetSequence(string category)
        {
            return Find(category).SeqNumber;
        }

        public void UpdateSequence(int number, string category)
        {
            var record = Find(category);
            record.SeqNumber = number;
            _collection.Update(record);
        }

        private SequenceNumber Find(string category)
        {
            var record = _collection.FindOne(x => x.Category == category);
            // For a missing category a record is created and saved at once, so a plain read
            // creates it too, and an update first creates it and then overwrites its number.
            if (record == null)
            {
                record = new SequenceNumber { Category = category, SeqNumber = 1 };
                _collection.Insert(record);
            }
            return record;
        }
    }
}
