/*
 * Extends ObservableCollection<T> with bulk operations that write straight to the inner Items
 * list, which raises no per-item events, and then raise one change notification per call. AddRange
 * reports either the added items with their start index or a Reset. RemoveRange and ReplaceRange
 * signal a Reset. ReplaceRange clears the list and then reuses AddRange's Reset path, and Replace
 * wraps one item for ReplaceRange.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace XamControls.Helpers
{
    public class ObservableRangeCollection<T> : ObservableCollection<T>
    {
        public ObservableRangeCollection() : base() { }
        public ObservableRangeCollection(IEnumerable<T> collection) : base(collection) { }

        /// <summary>
        /// 增加多個項目
        /// </summary>
        public void AddRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Add)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // Throws if called from inside a CollectionChanged handler while more than one handler
            // is attached, before any item is added.
            CheckReentrancy();

            // Any mode other than Reset, including Remove or Replace, takes the Add path below.
            if (notificationMode == NotifyCollectionChangedAction.Reset)
            {
                foreach (T i in collection)
                    Items.Add(i);

                OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));

                OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
                return;
            }

            // Captured before adding: with 3 items present and 2 added, the event reports 2 new
            // items starting at index 3.
            int startIndex = Count;
            // The sequence is enumerated only once. A List<T> argument is reused as is and handed
            // to the event args.
            var changedItems = collection is List<T>
            ? (List<T>)collection
            : new List<T>(collection);

            foreach (T i in changedItems)
                Items.Add(i);

            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, changedItems, startIndex));
        }

        /// <summary>
        /// Removes the specified collection.
        /// </summary>
        /// <param name="collection">The collection.</param>
        public void RemoveRange(IEnumerable<T> collection)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // Items not present are skipped, and each call to Remove takes out only the first
            // match.
            foreach (var i in collection)
                Items.Remove(i);

            // Only the collection-changed event is raised here, with no Count or indexer property
            // notice.
            OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// 取代項目
        /// </summary>
        public void Replace(T item)
        {
            // Leaves the collection holding just this one item.
            ReplaceRange(new[] { item });
        }

        /// <summary>
        /// Replaces the Items in the collection with the provided collection.
        /// </summary>
        /// <param name="collection">The collection.</param>
        public void ReplaceRange(IEnumerable<T> collection)
        {
            if (collection == null)
                throw new ArgumentNullException("collection");

            // The clear raises no event of its own; the single Reset from AddRange covers both the
            // clear and the refill.
            Items.Clear();
            AddRange(collection, NotifyCollectionChangedAction.Reset);
        }

    }
}
