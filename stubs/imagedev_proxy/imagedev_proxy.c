/* Stands in for the image-processing engine imagedev_proxy, which can't be had: it computes no image. */
