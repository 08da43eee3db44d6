/*
 * Holds one calendar event as a data record: a title and start, an optional end, an all-day flag,
 * a colour, an optional owner admin id, audit fields and a soft-delete flag.
 */
using System;

namespace QuavoNix.PRINERO.Platform.Models.Booking;

public class BIM_CalendarEvent
{
    public Guid EventId { get; set; }

    public string Title { get; set; } = null!;

    public string? Description { get; set; }

    public DateTime StartDate { get; set; }

    /// <summary>
    /// This is nullable, so an event may carry only a start, and readers must handle null.
    /// </summary>
    public DateTime? EndDate { get; set; }

    public bool IsAllDay { get; set; }

    public string? Color { get; set; }

    public Guid? OwnerAdminId { get; set; }

    public string CreateUser { get; set; } = null!;

    public DateTime CreateTime { get; set; }

    public string? UpdateUser { get; set; }

    public DateTime? UpdateTime { get; set; }

    public bool IsDeleted { get; set; }
}
