/*
 * Serves the same list of plant names from BAS_Plant under three routes, each with a different
 * guard: any valid JWTAuth token, JWTAuth with the Admin role, or the Permission:BAS_Plant:view
 * policy. Names() queries the context on every call and does no caching.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using QuavoNix.Extensions;
using QuavoNix.PRINERO.Platform;

namespace Example;

/// <summary>
/// The plant names, behind each of the library's checks.
/// </summary>
[ApiController]
[Route("plants")]
public class PlantController : ControllerBase
{
    private readonly PRINEROPlatformContext _context;

    public PlantController(PRINEROPlatformContext context)
    {
        _context = context;
    }

    [HttpGet, JWTAuth]
    public List<string> Get() => Names();

    [HttpGet("admin"), JWTAuth("Admin")]
    public List<string> GetForAdmin() => Names();

    [HttpGet("permission"), Authorize("Permission:BAS_Plant:view")]
    public List<string> GetWithPermission() => Names();

    private List<string> Names() => _context.BAS_Plant.Select(p => p.PlantName).ToList();
}
