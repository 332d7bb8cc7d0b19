using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SQLite;

namespace teldetor.Domain
{
    public enum ProductActivationState
    {
        NotActivated = 0,
        Activating = 1,
        Activated = 2,
        Unsynced = 3,
        PendingAdd = 4,
        EVALUATING = 5,
        NOT = NotActivated,
        SENDING = Activating,
        ACTIVATED = Activated
    }

    /// <summary>
    /// One product activation: the system, its compressors and controllers. The related lists are
    /// kept as JSON in the row.
    /// </summary>
    public class ProductActivationEntity
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Name { get; set; }

        public string SerialNumber { get; set; }

        public int JobId { get; set; }

        public string JobStatus { get; set; }

        public ProductActivationState State { get; set; }

        /// <summary>
        /// When the server accepted the activation.
        /// </summary>
        public DateTime DateActivated { get; set; }

        [Ignore]
        public ProductActivationSystem System { get; set; }

        [Ignore]
        public List<TordalioProduct> Compressors { get; set; } = new List<TordalioProduct>();

        public string SystemJson
        {
            get => JsonConvert.SerializeObject(System);
            set => System = JsonConvert.DeserializeObject<ProductActivationSystem>(value ?? "null");
        }

        public string CompressorsJson
        {
            get => JsonConvert.SerializeObject(Compressors);
            set => Compressors = JsonConvert.DeserializeObject<List<TordalioProduct>>(value ?? "null") ?? new List<TordalioProduct>();
        }
    }

    /// <summary>
    /// A compressor of an activation, validated through its QR code.
    /// </summary>
    public class TordalioProduct
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Name { get; set; }

        public string Type { get; set; }

        public string SerialNumber { get; set; }

        public string QR { get; set; }

        public bool IsValidated { get; set; }

        /// <summary>
        /// The controllers (IQ products) fitted to this compressor.
        /// </summary>
        [Ignore]
        public List<IQProduct> Controllers { get; set; } = new List<IQProduct>();
    }

    /// <summary>
    /// A controller of an activation, added by its scanned serial number.
    /// </summary>
    public class IQProduct
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string SerialNumber { get; set; }
    }

    public class ProductActivationSystem
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Name { get; set; }

        public string Refrigerant { get; set; }

        public string Type { get; set; }

        public string Description { get; set; }

        [Ignore]
        public GpsCoordinate Location { get; set; }
    }

    public class GpsCoordinate
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    public class Geometry
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Type { get; set; }
    }

    /// <summary>
    /// An activation job as the server lists it for the user.
    /// </summary>
    public class ProductActivationJobEntity
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public ProductActivationJobSystem System { get; set; }
    }

    public class ProductActivationJobSystem
    {
        public ProductActivationJobStatus Status { get; set; }
    }

    public class ProductActivationJobStatus
    {
        public int Code { get; set; }

        public ProductActivationJobText Description { get; set; }
    }

    public class ProductActivationJobText
    {
        public string Text { get; set; }
    }
}
