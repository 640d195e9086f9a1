using System.Linq;
using Vintagestory.API.Common;
using Vintagestory.API.Server;
using Vintagestory.API.Client;
using Vintagestory.API.Config;
using Vintagestory.GameContent;
using Vintagestory.API.Common.Entities;

namespace metaltongsdurability
{
    public class metaltongsdurabilityModSystem : ModSystem
    {
        // Called on server and client
        // Useful for registering block/entity classes on both sides
        public override void Start(ICoreAPI api)
        {
            api.Logger.Notification("Hello from template mod: " + api.Side);
            // Item JSON must use this class name, the mod ID followed by ".itemMetalTong". It is
            // registered in Start so both client and server resolve it.
            api.RegisterItemClass(Mod.Info.ModID + ".itemMetalTong", typeof(ItemMetalTongs));
        }



        // Called on server only
        public override void StartServerSide(ICoreServerAPI api)
        {
            api.Logger.Notification("Hello from template mod server side: " + Lang.Get("metaltongsdurability:hello"));
        }

        // Called on client only
        public override void StartClientSide(ICoreClientAPI api)
        {
            api.Logger.Notification("Hello from template mod client side: " + Lang.Get("metaltongsdurability:hello"));
        }

        
    }
}
