/*
 * Declares a value type of public fields only, so assigning or passing a Rule copies every field.
 * It groups packet-match values (protocol, addresses, ports, TTL, sequence and acknowledgement
 * numbers, flags, type and code, size) with the sgn bytes, then integer identifiers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Security.Cryptography;
using ETConsole.Properties;

namespace ETConsole
{
    public struct Rule//作为规则库文件的位格式
    {
        public Byte protocol;
        public Byte sgn1;
        public Byte mask1;

        public Byte srcip;
        public Byte sgn2;
        public Byte mask2;

        /// <summary>
        /// The destination address is split across three single bytes, while the source address
        /// uses one.
        /// </summary>
        public Byte dstip1;
        public Byte dstip2;
        public Byte dstip3;
        public Byte sgn3;

        /// <summary>
        /// Ports are 16-bit, so they cover 0 to 65535.
        /// </summary>
        public UInt16 srcport;
        public Byte sgn4;

        public UInt16 dstport;

        public UInt16 id;
        public Byte offset;
        public Byte sgn5;

        public Byte ttl;

        public UInt32 serial;
        public UInt32 acknum;
        public Byte flag;

        public Byte type1;
        public Byte type2;
        public Byte code;
        public UInt16 union1;
        public UInt16 union2;
        public Byte state;

        public Byte sgn6;
        public UInt16 size;

        public int sid;
        public int pid1;
        public int pid2;

        public int eid;
        public int rid;
        public int eval;
        public Byte os;
        public Byte catalog;//单式多式
    }


}
