/*
 * Album and Photo are value-type records: an album holds an id, name, description and a read-only
 * photo list, and each photo holds an id and image bytes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

public struct Album
{
    public Int32 Id { get; set; }
    public String Name { get; set; }
    public String Description { get; set; }
    public ReadOnlyCollection<Photo> Photos { get; set; }
}

public struct Photo
{
    public Int32 Id { get; set; }
    public Byte[] Image { get; set; }
}
