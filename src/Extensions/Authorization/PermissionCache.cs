/*
 * Caches each role's permission map in IMemoryCache under "perm:" plus the role name. On a miss it
 * loads the map from the first SMM_AppRole row with that name that is not deleted. Entries expire
 * 60 seconds after they are created, Invalidate drops one role sooner, and InvalidateAll leaves
 * every entry to expire. A missing row, blank JSON or JSON that fails to parse is cached as an
 * empty map, so the handler finds no grants for that role until the entry is dropped.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using QuavoNix.PRINERO.Platform;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using URSA_Common;

namespace QuavoNix.Extensions.Authorization
{
    /// <summary>
    /// 角色權限快取（key = "perm:" + RoleName, value = Dictionary&lt;pageKey, Dictionary&lt;action, bool&gt;&gt;）。
    /// 預設 TTL 60s：避免每請求掃 DB，又能讓權限變更在短時間內生效。
    /// </summary>
    public class PermissionCache
    {
        private static readonly TimeSpan TTL = TimeSpan.FromSeconds(60);

        private readonly IMemoryCache _cache;
        private readonly PRINEROPlatformContext _platformContext;

        public PermissionCache(IMemoryCache cache, PRINEROPlatformContext platformContext)
        {
            _cache = cache;
            _platformContext = platformContext;
        }

        /// <summary>
        /// 取得指定角色的權限表。cache miss 時直接查 SMM_AppRole 並反序列化。
        /// </summary>
        public Task<Dictionary<string, Dictionary<string, bool>>> GetAsync(string roleName)
        {
            if (string.IsNullOrWhiteSpace(roleName))
            {
                // A blank role name gets a new empty map and touches neither the cache nor the
                // database.
                return Task.FromResult(new Dictionary<string, Dictionary<string, bool>>());
            }
            string key = CacheKey(roleName);
            // GetOrCreateAsync runs the factory only on a miss and stores its result; concurrent
            // misses for one role can each run it.
            return _cache.GetOrCreateAsync(key, async entry =>
            {
                // The expiry is absolute, not sliding, so a map is reread at most 60 seconds after
                // caching, however often it is used.
                entry.AbsoluteExpirationRelativeToNow = TTL;
                var row = await _platformContext.SMM_AppRole
                    .AsNoTracking()
                    .FirstOrDefaultAsync(t => t.RoleName == roleName && !t.IsDeleted);
                if (row == null || string.IsNullOrWhiteSpace(row.PermissionsJson))
                {
                    return new Dictionary<string, Dictionary<string, bool>>();
                }
                try
                {
                    // The case-insensitive option affects property binding only, so dictionary
                    // keys keep their JSON spelling. Page keys and actions must therefore match a
                    // requirement's case exactly. A JSON null literal also ends up as an empty
                    // map.
                    return JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, bool>>>(
                        row.PermissionsJson,
                        new JsonSerializerOptions { PropertyNameCaseInsensitive = true })
                        ?? new Dictionary<string, Dictionary<string, bool>>();
                }
                catch
                {
                    return new Dictionary<string, Dictionary<string, bool>>();
                }
            });
        }

        /// <summary>單一角色 invalidate（指定 role 已嘗試保存權限時呼叫）。</summary>
        public void Invalidate(string? roleName)
        {
            if (!string.IsNullOrWhiteSpace(roleName))
            {
                // Removing the key makes the next GetAsync for this role reload it from the
                // database.
                _cache.Remove(CacheKey(roleName));
            }
        }

        /// <summary>
        /// 全域 invalidate：IMemoryCache 不提供 enumerate keys API，此處不做任何動作，快取依 TTL 自然過期。
        /// </summary>
        public void InvalidateAll()
        {
        }

        /// <summary>
        /// GetAsync and Invalidate both build their keys here, so they address the same entry.
        /// </summary>
        private static string CacheKey(string roleName) => "perm:" + roleName;
    }
}
