using System.Collections.Generic;
using Zalvario.Sys.Enums;
using ZalvarioPE;

namespace Micr.BatchProcessing.Classes
{
    /// <summary>
    /// The fields that the configured stubs of a queue print, as the print engine reports them.
    /// </summary>
    public class StubCache
    {
        private readonly MekMain printEngine;
        private readonly QueueType queueType;
        private readonly HashSet<(string Category, string Field)> fields = new HashSet<(string, string)>();

        public StubCache(MekMain printEngine, QueueType queueType)
        {
            this.printEngine = printEngine;
            this.queueType = queueType;
        }

        public void AddStubFields(string attachmentId)
        {
            fields.UnionWith(printEngine.GetStubFields((int)queueType, attachmentId));
        }

        public bool HasField(string category, string field)
        {
            return fields.Contains((category, field));
        }
    }
}
