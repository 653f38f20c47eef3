/*
 * A mutable value type made only of public byte, UInt16, UInt32 and int fields, with no methods or
 * checks; assigning a Rule copies all fields, and new Rule() leaves every field zero.
 */
using System;

namespace BroConvertor
{
    public struct Rule
    {
        public byte protocol;
        public byte sgn1;
        public byte mask1;
        public byte srcip;
        public byte sgn2;
        public byte mask2;
        public byte dstip1, dstip2, dstip3; 
        public byte sgn3;
        /// <summary>
        /// srcport and dstport are UInt16, so each holds only 0 through 65535.
        /// </summary>
        public UInt16 srcport;
        public byte sgn4;
        public UInt16 dstport;
        public UInt16 id; 
        public byte offset; 
        public byte sgn5;
        public byte ttl; 
        public UInt32 serial; 
        public UInt32 acknum; 
        public byte flag; 
        public byte type1; 
        public byte type2; 
        public byte code; 
        public UInt16 union1, union2; 
        public byte state; 
        public byte sgn6;
        public UInt16 size; 
        public int sid; 
        public int pid1, pid2; 
        public int eid; 
        public int rid; 
        public int eval; 
        public byte os; 
        public byte catalog;
   }
}
