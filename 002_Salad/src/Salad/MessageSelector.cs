/*
 * Picks one string resource from the caller's list so that every entry is shown once before any
 * entry repeats. A shuffled queue of indices is kept as comma-separated text in private shared
 * preferences. Each Select takes the head of the queue and saves the rest. When the last index is
 * used up, a new shuffle is made that does not start with that same index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Salad
{
    public class MessageSelector
    {
        private const string PrefsName = "lorvivio-message-selector";
        private const string PrefKey = "messages";
        private const char Separator = ',';

        private Context _context;

        public MessageSelector(Context context)
        {
            _context = context;
        }

        /// <summary>
        /// Example with three keys: no stored value gives, say, 2,0,1. The call returns key 2 and
        /// stores "0,1". Later, when "1" remains, it returns key 1 and stores a new shuffle such as
        /// 0,2,1, whose head cannot be 1. Calling this with no keys throws on messages[0].
        /// </summary>
        public string Select(params int[] resourceKeys)
        {
            ISharedPreferences prefs = _context.GetSharedPreferences(PrefsName, FileCreationMode.Private);
            List<int> messages;

            string str = prefs.GetString(PrefKey, null);

            // A missing or unparsable stored value starts a fresh shuffle with no excluded index.
            if (str == null || (messages = DeserializeIntArray(str)) == null)
                messages = RandomizeMessages(-1, resourceKeys.Length);

            int key = messages[0];

            if (messages.Count == 1)
                messages = RandomizeMessages(key, resourceKeys.Length);
            else
                messages.RemoveAt(0);

            str = SerializeIntArray(messages);
            prefs.Edit().PutString(PrefKey, str).Commit();

            return _context.Resources.GetString(resourceKeys[key]);
        }

        private List<int> RandomizeMessages(int lastMessage, int messageCount)
        {
            Random r = new Random();
            var messages = new List<int>();

            while (messages.Count < messageCount)
            {
                int n = r.Next(messageCount);

                // Rejection sampling. The previous index is excluded only from the first slot,
                // since lastMessage is reset after the first add. With a single message the
                // exclusion is dropped so the loop can finish.
                if ((n == lastMessage && messageCount > 1) || messages.Contains(n))
                    continue;

                messages.Add(n);
                lastMessage = -1;
            }

            return messages;
        }

        private List<int> DeserializeIntArray(string str)
        {
            try
            {
                return (from i in str.Split(Separator) select Convert.ToInt32(i)).ToList();
            }
            catch
            {
                return null;
            }
        }

        private string SerializeIntArray(List<int> intArray)
        {
            return string.Join(Separator, (from i in intArray select i.ToString()).ToArray());
        }
    }
}
