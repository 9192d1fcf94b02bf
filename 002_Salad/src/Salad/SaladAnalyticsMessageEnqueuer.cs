/*
 * Holds analytics messages in a static list shared by all instances, and runs then empties that
 * list on each add once this instance's OnAnalyticsInitialized has been called. If more than 100
 * messages build up, the whole list is discarded.
 */
using System.Collections.Generic;

namespace Salad
{
    public class SaladAnalyticsMessageEnqueuer
    {
        private static object _lock = new object();
        private static List<AnalyticsMessageBase> _enquedMessages = new List<AnalyticsMessageBase>();
        /// <summary>
        /// Per instance while the list is static, so any initialized instance flushes messages
        /// queued by every instance.
        /// </summary>
        private bool _wasAnalyticsInitialized;

        public void OnAnalyticsInitialized()
        {
            _wasAnalyticsInitialized = true;
        }

        public void AddNewAnalyticsMessageAndTryExecuting(AnalyticsMessageBase newMessage)
        {
            if(newMessage != null)
            {
                lock (_lock)
                {
                    _enquedMessages.Add(newMessage);
                }
                // Flushing only happens here, so messages queued before initialization wait for
                // the next add.
                TryExecutingEnqueuedMessages();
            }
        }

        private void TryExecutingEnqueuedMessages()
        {
            if (_wasAnalyticsInitialized)
            {
                lock (_lock)
                {
                    foreach (AnalyticsMessageBase enqueuedMessage in _enquedMessages)
                    {
                        enqueuedMessage.Execute();
                    }
                    _enquedMessages.Clear();
                }
            }

            ForceClearMessageQueueIfToManyEnququedMessages();
        }

        private void ForceClearMessageQueueIfToManyEnququedMessages()
        {
            lock (_lock)
            {
                // Reached on every add; e.g. the 101st pending message clears all 101, itself
                // included.
                if (_enquedMessages.Count > 100)
                {
                    _enquedMessages.Clear();
                }
            }
        }

        public abstract class AnalyticsMessageBase
        {
            public abstract void Execute();
        }
    }
}
