/*
 * Decodes a wiremap result bit field into the list of wires each wire is connected to. The field
 * holds two bytes per wire in WireEnum order: bits 0 to 7 of the first byte flag Wire1 to Wire8,
 * and bit 0 of the second byte flags the shield. ResetForNewWiremap swaps in a new field, so one
 * instance can decode a series of results through GetConnections.
 */
using System;
using System.Collections;

namespace Dalleno.Tornado.Common.ClassLibrary
{
    public class TpWiremapTranslation
    {
        /// <summary>
        /// Nine wires at two bytes each need 18 bytes; GetConnections reads the entries at Index
        /// and Index+1.
        /// </summary>
        byte[] ResultBitField = new byte[18];

        public enum WireEnum
        {
            Wire1 = 0,
            Wire2 = 1,
            Wire3 = 2,
            Wire4 = 3,
            Wire5 = 4,
            Wire6 = 5,
            Wire7 = 6,
            Wire8 = 7,
            WireShield = 8,
            Open = 9,

        };

        public TpWiremapTranslation()
        {
        }

        /// <summary>
        /// Stores the caller's array reference, so later changes to that array show up in
        /// GetConnections; an array shorter than 18 bytes throws IndexOutOfRangeException for the
        /// higher wires.
        /// </summary>
        public TpWiremapTranslation(byte[] ResultBitField)
        {
            this.ResultBitField = ResultBitField;
        }

        public void ResetForNewWiremap(byte[] ResultBitField)
        {
            this.ResultBitField = ResultBitField;
        }

        public void GetConnections(WireEnum WireIn, out ArrayList WiresConnectedTo)
        {
            WiresConnectedTo = new ArrayList();

            int Index = 0;

            // Index is twice the wire's enum value: Wire3 gives 4, and the shield gives 16.
            switch (WireIn)
            {
                case WireEnum.Wire1:
                    Index = 0;
                    break;

                case WireEnum.Wire2:
                    Index = 2;
                    break;

                case WireEnum.Wire3:
                    Index = 4;
                    break;

                case WireEnum.Wire4:
                    Index = 6;
                    break;

                case WireEnum.Wire5:
                    Index = 8;
                    break;

                case WireEnum.Wire6:
                    Index = 10;
                    break;

                case WireEnum.Wire7:
                    Index = 12;
                    break;

                case WireEnum.Wire8:
                    Index = 14;
                    break;

                case WireEnum.WireShield:
                    Index = 16;
                    break;

                // Open leaves Index at 0, so it reads the same two bytes as Wire1.
                case WireEnum.Open:
                    break;
            }

            // Example: for Wire3, with byte 4 equal to 5 and byte 5 equal to 1, the result is
            // Wire1, Wire3 and WireShield; bits are tested from low to high, so results come out
            // in WireEnum order.
            if ((ResultBitField[Index] & 1) > 0)
            {
                WiresConnectedTo.Add(WireEnum.Wire1);
            }

            if ((ResultBitField[Index] & 2) > 0)
            {
                WiresConnectedTo.Add(WireEnum.Wire2);
            }

            if ((ResultBitField[Index] & 4) > 0)
            {
                WiresConnectedTo.Add(WireEnum.Wire3);
            }

            if ((ResultBitField[Index] & 8) > 0)
            {
                WiresConnectedTo.Add(WireEnum.Wire4);
            }

            if ((ResultBitField[Index] & 16) > 0)
            {
                WiresConnectedTo.Add(WireEnum.Wire5);
            }

            if ((ResultBitField[Index] & 32) > 0)
            {
                WiresConnectedTo.Add(WireEnum.Wire6);
            }

            if ((ResultBitField[Index] & 64) > 0)
            {
                WiresConnectedTo.Add(WireEnum.Wire7);
            }

            if ((ResultBitField[Index] & 128) > 0)
            {
                WiresConnectedTo.Add(WireEnum.Wire8);
            }

            if ((ResultBitField[Index + 1] & 1) > 0)
            {
                WiresConnectedTo.Add(WireEnum.WireShield);
            }

            // When no bit is set in either byte, the list gets a single Open entry, so it is never
            // returned empty.
            if (WiresConnectedTo.Count == 0)
            {
                WiresConnectedTo.Add(WireEnum.Open);
            }
        }
    }
}
