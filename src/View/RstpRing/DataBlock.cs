/*
 * Turns an RSTP snapshot into a display model: a center switch block plus left and right chains of
 * switch blocks, each followed by a block for whatever lies past the last switch. While walking
 * each chain, the MAC of the previous node decides whether a block is drawn reversed. MakeBlock
 * and MakeBlockSwitchIfExist build the blocks, and GetIPAddressString formats addresses.
 */
using LanvoNix.Modbus.DaldatorRstp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.RstpRing
{
    public class DataBlock
    {

        public StateBlock Center { get; set; }

        public List<StateBlock> Left { get; set; }   // indexer 증가 순서 = sw3->sw2-> sw1

        public List<StateBlock> Right { get; set; }     // indexer 증가 순서 = sw1->sw2->sw3           

        public bool HasRing { get; set; }

        /// <summary>
        /// Private, so instances come only from From or Empty; Center stays null and both lists
        /// empty until From fills them.
        /// </summary>
        private DataBlock()
        {
            Center = null;
            Left = new List<StateBlock>();
            Right = new List<StateBlock>();
            HasRing = false;

        }

        /// <summary>
        /// Returns null for null input; otherwise data.Center and each node's Partner1 and Partner2
        /// must be non-null.
        /// </summary>
        public static DataBlock From(DataRstp data)
        {
            if (data == null)
                return null;

            var model = new DataBlock();
            model.HasRing = data.HasRing;

            model.Center = new StateBlock
            {
                RoleLeft = data.Center.Partner1.Role,
                RoleRight = data.Center.Partner2.Role,
                Text = GetIPAddressString(data.Center.IPAddress),

                TextSub = data.Center.UserArea ?? string.Empty,
                Model = data.Center.Model ?? string.Empty,
                State = data.Center
            };

            // Starts at the center's MAC. A node whose Partner2 MAC equals the previous node's MAC
            // is marked Reverse. With center A, a node B whose Partner2 is A is reversed, and a
            // next node C whose Partner2 is D is not.
            var macSelf = model.Center.State.MacAddress;


            foreach (var val in data.Left)
            {

                if (macSelf.SequenceEqual(val.Partner2.MacAddress))
                {
                    model.Left.Add(MakeBlock(val, true));
                    macSelf = val.MacAddress;
                }
                else
                {
                    model.Left.Add(MakeBlock(val, false));
                    macSelf = val.MacAddress;
                }

            }

            // The extra end block comes from the last switch's port 1, or its port 2 if port 1
            // yields nothing. With an empty chain, it comes from the center's port 1 here and port
            // 2 on the right side.
            var tailLeft = model.Left.LastOrDefault();
            if (tailLeft != null)
            {
                // 마지막 요소의 왼쪽 port 또는 오른쪽 port


                var tailOut = MakeBlockSwitchIfExist(tailLeft.State.BridgeStateReport.PortState1)
                    ?? MakeBlockSwitchIfExist(tailLeft.State.BridgeStateReport.PortState2);

                if (tailOut != null)
                    model.Left.Add(tailOut);
            }
            else
            {
                // 중심 왼쪽 포트
                var headLeft = MakeBlockSwitchIfExist(model.Center.State.BridgeStateReport.PortState1);
                if (headLeft != null)
                    model.Left.Add(headLeft);

            }


            // right

            var macSelf2 = model.Center.State.MacAddress;

            foreach (var val in data.Right)
            {

                if (macSelf2.SequenceEqual(val.Partner2.MacAddress))
                {
                    model.Right.Add(MakeBlock(val, true));
                    macSelf2 = val.MacAddress;
                }
                else
                {
                    model.Right.Add(MakeBlock(val, false));
                    macSelf2 = val.MacAddress;
                }

            }

            var tailRight = model.Right.LastOrDefault();
            if (tailRight != null)
            {
                // 마지막 요소의 왼쪽 port 또는 오른쪽 port


                var tailOut = MakeBlockSwitchIfExist(tailRight.State.BridgeStateReport.PortState1)
                    ?? MakeBlockSwitchIfExist(tailRight.State.BridgeStateReport.PortState2);

                if (tailOut != null)
                    model.Right.Add(tailOut);
            }
            else
            {
                // 중심 오른쪽 포트
                var headRight = MakeBlockSwitchIfExist(model.Center.State.BridgeStateReport.PortState2);
                if (headRight != null)
                    model.Right.Add(headRight);

            }



            return model;


        }

        /// <summary>
        /// Model with no center, empty chains and HasRing false.
        /// </summary>
        public static DataBlock Empty()
        {
            return new DataBlock();
        }

        /// <summary>
        /// Copies one switch's roles, text, model and state into a block; Reverse is set by the
        /// caller's MAC check.
        /// </summary>
        private static StateBlock MakeBlock(StateRstp d, bool reverse)
        {
            return new StateBlock
            {
                Reverse = reverse,
                RoleLeft = d.Partner1.Role,
                RoleRight = d.Partner2.Role,

                Text = GetIPAddressString(d.IPAddress),

                TextSub = d.UserArea ?? string.Empty,
                Model = d.Model ?? string.Empty,
                State = d
            };
        }



        /// <summary>
        /// A null or disabled port gives no block. A port with no partner gives an Unknown block,
        /// and a valid partner gives a Switch block with the partner's port. Any other validity
        /// gives null.
        /// </summary>
        private static StateBlock MakeBlockSwitchIfExist(ReportPortState state)
        {
            if (state == null)
                return null;

            if (state.Role == PortRole.Disabled) // Spare
                return null;

            switch (state.PartnerValididy)
            {
                case PartnerValidityState.None:
                    // SPARE
                    return new StateBlock
                    {
                        BlockType = DataBlockType.Unknown
                    };
                case PartnerValidityState.Valid:
                    // Switch
                    return new StateBlock
                    {
                        BlockType = DataBlockType.Switch,
                        SwitchPort = state.PartnerPort
                    };

            }

            return null;

        }



        private static string GetIPAddressString(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return string.Empty;

            return bytes.Select(f => f.ToString()).Aggregate((f, g) => f + "." + g);
        }
    }
}
