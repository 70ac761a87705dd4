/*
 * Common base of the cloud messages: each instance gets a new MessageId when constructed, and each
 * derived type supplies its own Version.
 */
using System;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public abstract class CloudBaseDto
    {
        protected CloudBaseDto()
        {
            MessageId = Guid.NewGuid();
        }

        public abstract int Version { get; }
        public Guid SessionId { get; set; }
        public Guid MessageId { get; set; }
        /// <summary>
        /// Defaults to None, the enum's zero value, until set.
        /// </summary>
        public CloudProErrorCode ErrorCode { get; set; }
        public string ErrorText { get; set; }
    }
}
