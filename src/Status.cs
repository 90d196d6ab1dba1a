namespace rtp1 {

    public enum Status { AWAITING, PROCESSING, READY }
}
