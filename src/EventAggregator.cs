/*
 * Observers of any type share one list, and Raise<T> calls Handle on each that implements
 * IHandle<T>, in registration order; the instance is created lazily, one per thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EventAggregator
{
    interface IHandle<T>
    {
        void Handle(T message);

    }

    class EventAggregator
    {
        public static EventAggregator Instance
        {
            get
            {
                if (mInstance == null)
                    mInstance = new EventAggregator();
                return mInstance;

            }
        }
        [ThreadStatic]
        private static EventAggregator mInstance = null;
        private List<Object> mObservers = new List<Object>();

        private EventAggregator()
        {

        }

        public void AddObserver(object obj)
        {
            mObservers.Add(obj);
        }

        public void RemoveObserver(object obj)
        {
            // List.Remove drops only the first matching entry, so an observer added twice stays
            // once.
            mObservers.Remove(obj);
        }

        public void Raise<T>(T message)
        {
            // Observers lacking IHandle<T> are skipped; duplicates are called once per entry.
            foreach (IHandle<T> observer in mObservers.Where(x => x is IHandle<T>))
                observer.Handle(message);
        }


    }
}
