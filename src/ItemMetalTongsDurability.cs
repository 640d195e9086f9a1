/*
 * Makes metal tongs react to a hot item in the player's right hand. Above 200 degrees, the
 * third-person idle pose becomes a two-handed hold. During idle ticks, the left-hand item loses
 * one durability whenever a new hot item id appears. The per-slot dictionary remembers the last
 * hot id, so damage lands once per item rather than every tick.
 */
using Vintagestory.API.Common.Entities;
using Vintagestory.API.Common;
using Vintagestory.API.Client;
using Vintagestory.API.Util;




namespace Vintagestory.GameContent
{
    public class ItemMetalTongs : Item
    {

        /// <summary>
        /// Keyed by the slot passed to OnHeldIdle; a missing key reads as 0, meaning no hot item is
        /// recorded.
        /// </summary>
        public Dictionary<ItemSlot, int> previousItemIds = new();
        public override string GetHeldTpIdleAnimation(ItemSlot activeHotbarSlot, Entity forEntity, EnumHand hand)
        {
            EntityPlayer player = forEntity as EntityPlayer;

            if (player != null && !(player.RightHandItemSlot.Empty))
            {

                
                ItemStack mainhandStack = player.RightHandItemSlot.Itemstack;

                if (mainhandStack.Collectible.GetTemperature(forEntity.World, mainhandStack)> 200)
                {
                    return "holdbothhands";
                }
                
            }

            return base.GetHeldTpIdleAnimation(activeHotbarSlot, forEntity, hand);

        }



        public override void OnHeldIdle(ItemSlot slot, EntityAgent byEntity)
        {

            EntityPlayer player = byEntity as EntityPlayer;
            previousItemIds.TryGetValue(slot, out int previousItemId);

            if (player != null && !(player.RightHandItemSlot.Empty))
            {
                ItemStack mainhandStack = player.RightHandItemSlot.Itemstack;

                if (mainhandStack.Collectible.GetTemperature(byEntity.World, mainhandStack) > 200)
                {
                    // Example: stored 0 and hot stack id 42 gives one point of damage and stores
                    // 42; later ticks with 42 do nothing until another hot id arrives.
                    if (previousItemId != mainhandStack.Id)
                    {
                        DamageItem(byEntity.World, player, player.LeftHandItemSlot, 1);
                        SetPreviousItemId(slot, mainhandStack.Id);
                    }
                    
                    if (previousItemId == 0)
                    {
                        SetPreviousItemId(slot, mainhandStack.Id);
                    }
                }
                
                base.OnHeldIdle(slot, byEntity);
            }
            else if (previousItemId != 0)
            {
                // Resetting to 0 lets the next hot item cause damage again, even one with the same
                // id.
                SetPreviousItemId(slot, 0);
            }
        }



        public void SetPreviousItemId(ItemSlot slot, int itemId)
        {
            previousItemIds[slot] = itemId;
        }



    }
}
