// Stand-in for the game's VintagestoryAPI.dll: the members that src/ and example/ call.
using System.Text.Json;
using Vintagestory.API.Common.Entities;

namespace Vintagestory.API.Common
{
    public enum EnumHand { Left }

    public class Logger { public void Notification(string message) => Console.WriteLine(message); }

    public interface ICoreAPI
    {
        static Dictionary<string, Type> ItemClasses = new();
        Logger Logger => new();
        string Side { get; }
        void RegisterItemClass(string className, Type itemType) => ItemClasses[className] = itemType;
    }

    public class ModInfo { public string ModID { get; set; } }
    public class Mod { public ModInfo Info; }

    public abstract class ModSystem
    {
        public Mod Mod;
        public virtual void Start(ICoreAPI api) { }
        public virtual void StartServerSide(Server.ICoreServerAPI api) { }
        public virtual void StartClientSide(Client.ICoreClientAPI api) { }
    }

    public class ItemStack { public Item Collectible; public int Id, Durability, Temperature; }
    public class ItemSlot { public ItemStack Itemstack; public bool Empty => Itemstack == null; }

    public class Item
    {
        public virtual string GetHeldTpIdleAnimation(ItemSlot activeHotbarSlot, Entity forEntity, EnumHand hand) => null;
        public virtual void OnHeldIdle(ItemSlot slot, EntityAgent byEntity) { }
        /// <summary>
        /// This stub returns the stored temperature unchanged, while the game's GetTemperature also
        /// lowers it by how long the stack has been cooling.
        /// </summary>
        public int GetTemperature(object world, ItemStack stack) => stack.Temperature;
        public void DamageItem(object world, Entity byEntity, ItemSlot slot, int amount)
        {
            if ((slot.Itemstack.Durability -= amount) <= 0) slot.Itemstack = null;
        }
    }

    public class EntityAgent : Entity { }
    public class EntityPlayer : EntityAgent { public ItemSlot LeftHandItemSlot = new(), RightHandItemSlot = new(); }
}

namespace Vintagestory.API.Common.Entities { public class Entity { public object World; } }
namespace Vintagestory.API.Server { public interface ICoreServerAPI : Common.ICoreAPI { } }
namespace Vintagestory.API.Client { public interface ICoreClientAPI : Common.ICoreAPI { } }

namespace Vintagestory.API.Config
{
    public static class Lang
    {
        public static Dictionary<string, string> Entries = new();
        public static string Get(string key) => Entries.GetValueOrDefault(key, key);
    }
}

namespace Vintagestory.API.Util
{
    public static class JsonUtil
    {
        public static T FromFile<T>(string path) => JsonSerializer.Deserialize<T>(File.ReadAllText(path), JsonSerializerOptions.Web);
    }
}
