using System;
using System.Collections.Generic;
using System.Linq;

namespace Tiers
{
    /// <summary>
    /// Collects what a change would do to dependent records (the clean-up actions and the messages
    /// that describe them), so the user can be asked once, with everything listed, before any of
    /// it is done.
    /// </summary>
    public class DependencyCleanup
    {
        private class CleanupAction
        {
            public int ItemId;
            public int RecordNumber;
            public Action<int> Action;
            public int Order;
        }

        private readonly List<CleanupAction> _actions = new List<CleanupAction>();

        /// <summary>Message headings in the order first added, each with its detail lines.</summary>
        private readonly List<KeyValuePair<string, List<string>>> _messages = new List<KeyValuePair<string, List<string>>>();

        public DependencyCleanup(string confirmationQuestion)
        {
            ConfirmationQuestion = confirmationQuestion;
        }

        /// <summary>The question the user answers before the clean-up is done.</summary>
        public string ConfirmationQuestion { get; }

        public bool HasMessages => _messages.Any();

        public bool HasWorkTodo => _actions.Any(a => a.Action != null);

        /// <summary>
        /// Records an action on a record of an item, and (when given) the message line that tells
        /// the user about it under its heading. The action may be null when only the message is
        /// wanted.
        /// </summary>
        public void AddAction(int itemId, int recordNumber, Action<int> action, string messageHeading = null, string messageDetail = null)
        {
            _actions.Add(new CleanupAction { ItemId = itemId, RecordNumber = recordNumber, Action = action, Order = _actions.Count });
            if (messageHeading != null)
            {
                AddMessage(itemId, messageHeading, messageDetail);
            }
        }

        /// <summary>Adds a detail line under a heading; a line already there is not repeated.</summary>
        public void AddMessage(int itemId, string messageHeading, string messageDetail)
        {
            var entry = _messages.FirstOrDefault(m => m.Key == messageHeading);
            if (entry.Key == null)
            {
                entry = new KeyValuePair<string, List<string>>(messageHeading, new List<string>());
                _messages.Add(entry);
            }

            if (!string.IsNullOrEmpty(messageDetail) && !entry.Value.Contains(messageDetail))
            {
                entry.Value.Add(messageDetail);
            }
        }

        /// <summary>
        /// One message per heading: the heading and then its detail lines, or, for a heading that
        /// takes them ({0}), the heading with its detail lines in it.
        /// </summary>
        public IEnumerable<string> GetMessages()
        {
            return _messages.Select(m => m.Key.Contains("{0}")
                                            ? string.Format(m.Key, string.Join(Environment.NewLine, m.Value))
                                            : m.Value.Any()
                                            ? m.Key + Environment.NewLine + string.Join(Environment.NewLine, m.Value)
                                            : m.Key).ToList();
        }

        /// <summary>
        /// Runs the actions. Within an item they run from the highest record down, so an action
        /// that deletes its record does not move the records of the actions still to run; an
        /// action recorded twice for the same record runs once.
        /// </summary>
        public void ExecuteCleanupActions()
        {
            var pending = _actions.Where(a => a.Action != null)
                                  .GroupBy(a => new { a.ItemId, a.RecordNumber, a.Action })
                                  .Select(g => g.First())
                                  .OrderBy(a => a.ItemId)
                                  .ThenByDescending(a => a.RecordNumber)
                                  .ThenBy(a => a.Order)
                                  .ToList();
            _actions.Clear();

            foreach (var action in pending)
            {
                action.Action(action.RecordNumber);
            }
        }
    }
}
